/*
 * Builds a protective envelope around a closed polygon and reports which of eight numbered zones
 * the monitored position falls into, for alarm or warning. Construction gives every polygon edge
 * one of eight direction classes and records in a shared zone table which vertex range each class
 * covers. It also derives offset polygons for alarm, warning and warning reset by moving every
 * vertex by the distances assigned to its two edges' classes. At query time a zone's region is cut
 * from an offset polygon using the stored vertex range, closed out to the ±150 frame, and tested
 * against the position last passed to SetInputs.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Linq;


namespace Ixnemex.Envelope
{
    #region typeZONEDEF
    /// <summary>
    /// Zone table shared by SetZoneSetup, AddZoneDef and GetZonePolygon. Slot k holds a zone class
    /// in ZoneID[k] and the 1-based first and last envelope vertex of that zone in StartVertex[k]
    /// and EndVertex[k]. A ZoneID of 0 marks a free slot, and slots are filled in order, so at most
    /// eight zones fit.
    /// </summary>
    public class typeZONEDEF
    {
        public int[] ZoneID = new int[8];
        public int[] StartVertex = new int[8];
        public int[] EndVertex = new int[8];

    }
    #endregion



    /// <summary>
    /// Stellt eine Hüllkurve zur Verfügung, mit der gewarnt oder im Warnbereich abgeschaltet werden kann.
    /// </summary>
    public class ApplicationEnvelope : System.IDisposable
    {
        /// <summary>
        /// Square frame of ±150 around the envelope; GetZonePolygon closes every zone region
        /// against these same values, written there as literals.
        /// </summary>
        private const int MinX = -150;
        private const int MaxX = 150;
        private const int MinY = -150;
        private const int MaxY = 150;

        /// <summary>
        /// envelopePolygon holds the configured vertices as given; the other three are offset
        /// copies with the same vertex count and order, which GetZonePolygon relies on when it
        /// reads vertex numbers from ZoneSetup.
        /// </summary>
        private readonly Polygon envelopePolygon = null;
        private readonly Polygon alarmPolygon = null;
        private readonly Polygon warnPolygon = null;
        private readonly Polygon warnResetPolygon = null;

        #region Variablen
        private PointF currentPosition;
        private bool running;
        private bool startActive;
        private readonly ApplicationEnvelopeConfiguration configuration = null;
        typeZONEDEF ZoneSetup = new typeZONEDEF();
        #endregion





        #region Konstruktoren

        /// <summary>
        /// Neue Instanz von ApplicationEnvelope anlegen.
        /// </summary>
        /// <param name="serviceInterval">Wartungsintervall der Maschine[m]</param>
        /// <param name="configuration">Parameter</param>
        public ApplicationEnvelope(int serviceInterval, ApplicationEnvelopeConfiguration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException("parameter");

            // Only the class-7 alarm distance is checked here; the other distances are used as
            // given.
            if (configuration.Zone7AlarmDistance <= 0)
                throw new ArgumentException("Abstand für den 7. Bereich für den Alarm muss gößer „0“ sein!");

            this.configuration = configuration;

            // SetZoneSetup must see the same vertex list the offset polygons are built from,
            // because the zone table stores vertex numbers of that list.
            this.SetZoneSetup(configuration.EnvPoly);
            this.envelopePolygon = new Polygon(configuration.EnvPoly);

            float[] alarmOffsets = new float[8];

            for (int i = 0; i < 8; ++i)
                alarmOffsets[i] = this.configuration.AlarmDistance;

            // Index 6 is direction class 7, because InitPolygon reads Offsets[class - 1]; only
            // edges of class 7 get the separate alarm distance.
            alarmOffsets[6] = this.configuration.Zone7AlarmDistance;
            this.alarmPolygon = InitPolygon(configuration.EnvPoly, alarmOffsets);



            // The array is overwritten in full for each polygon, so the class-7 value does not
            // carry over into the warning or reset polygon.
            for (int i = 0; i < 8; ++i)
                alarmOffsets[i] = this.configuration.WarnDistance;

            this.warnPolygon = InitPolygon(configuration.EnvPoly, alarmOffsets);


            for (int i = 0; i < 8; ++i)
                alarmOffsets[i] = this.configuration.WarnResetDistance;

            this.warnResetPolygon = InitPolygon(configuration.EnvPoly, alarmOffsets);
        }



        /// <summary>
        /// Neue Instanz von ApplicationEnvelope anlegen.
        /// </summary>
        /// <param name="serviceInterval">Wartungsintervall der Maschine[m]</param>
        /// <param name="envelopeData">Parameter</param>
        public ApplicationEnvelope(uint serviceInterval, ApplicationEnvelopeConfiguration envelopeData)
        {
            // This overload only validates its argument: it stores no configuration, fills no zone
            // table and builds no polygons, so the polygon properties keep their null initial
            // values.
            if (envelopeData == null)
                throw new ArgumentNullException("parameter");

            if ((float)envelopeData.Zone7AlarmDistance <= 0)
                throw new ArgumentException("Abstand für den 7. Bereich für den Alarm muss gößer „0“ sein!");
        }

        #endregion



        #region Offsetfunktion für verschiedene Abstände pro Zone

        /// <summary>
        /// Builds an offset polygon with one point per input vertex. Each vertex is moved by
        /// GetOffsetPolygonPoint using the offset for its incoming edge's class and the offset for
        /// its outgoing edge's class, looked up as Offsets[class - 1]. Offsets therefore needs
        /// entries for classes 1 to 8, and the work array limits the input to 10 vertices.
        /// </summary>
        public static Polygon InitPolygon(List<PointF> points, float[] Offsets)
        {
            byte i;
            float tOfs1 = 0, tOfs2 = 0;
            int tZone1, tZone2;
            PointF[] tPolygon = new PointF[10];

            // Inner vertices 1 to Count-2: for vertex i+1 the incoming edge is GetVertex(i+1),
            // since ModAdd(i+2, -1, Count) stays in range, and the outgoing edge is
            // GetVertex(i+2).
            for (i = 0; i < (points.Count - 2); i++)
            {
                tZone1 = GetVertex(points, ModAdd(i + 2, -1, points.Count));
                tZone2 = GetVertex(points, i + 2);
                tOfs1 = Offsets[tZone1 - 1];
                tOfs2 = Offsets[tZone2 - 1];
                if (Polygon.GetOffsetPolygonPoint(out tPolygon[i + 1], points[(i)], points[i + 1], points[i + 2], tOfs1, tOfs2) == false)
                    throw new Exception("Offset-Funktion ist fehlgeschlagen");
            }

            // The last vertex: its outgoing edge is the closing edge, class GetVertex(Count).
            tZone1 = GetVertex(points, ModAdd(points.Count, -1, points.Count));
            tZone2 = GetVertex(points, points.Count);
            tOfs1 = Offsets[tZone1 - 1];
            tOfs2 = Offsets[tZone2 - 1];
            if (Polygon.GetOffsetPolygonPoint(out tPolygon[points.Count - 1], points[points.Count - 2], points[points.Count - 1], points[0], tOfs1, tOfs2) == false)
                throw new Exception("Offset-Funktion ist fehlgeschlagen");

            // Vertex 0: ModAdd(1, -1, Count) wraps 0 to Count, so its incoming edge is the closing
            // edge from the last vertex back to vertex 0.
            tZone1 = GetVertex(points, ModAdd(1, -1, points.Count));
            tZone2 = GetVertex(points, 1);
            tOfs1 = Offsets[tZone1 - 1];
            tOfs2 = Offsets[tZone2 - 1];

            if (Polygon.GetOffsetPolygonPoint(out tPolygon[0], points[points.Count - 1], points[0], points[1], tOfs1, tOfs2) == false)
                throw new Exception("Offset-Funktion ist fehlgeschlagen");

            // Take drops the unused tail of the 10-slot work array.
            return new Polygon(tPolygon.Take(points.Count).ToList());
        }

        #endregion



        #region Inputs setzen

        /// <summary>
        /// Setzt die aktuellen Eingangswerte.
        /// </summary>
        /// <param name="point">Position des Werkzeugs, das überwacht wird.</param>
        /// <param name="running">Status, ob die Maschine läuft.</param>
        /// <param name="startActive">Status, ob der Startschalter gedrückt ist.</param>
        public void SetInputs(PointF point, bool running, bool startActive)
        {
            // The zone queries read only this stored position, so SetInputs must run before
            // GetAlarmZone or GetWarnZone for them to test a current value.
            this.CurrentPosition = point;
            this.Running = running;
            this.StartActive = startActive;
        }

        #endregion



        #region Modulo-Berechnung für Index
        /// <summary>
        /// Adds add to a 1-based index and wraps it once into 1..max. For example, ModAdd(1, -1, 5)
        /// gives 5 and ModAdd(6, 0, 5) gives 1.
        /// </summary>
        static int ModAdd(int val, int add, int max)
        {
            long result = val + add;
            if (result > max)
            {
                result -= max;
            }
            else if (result < 1)
            {
                result = max + result;
            }
            return (int)result;
        }
        #endregion



        #region GetVertex
        /// <summary>
        /// Returns the direction class of the edge from 0-based vertex i-1 to vertex i. i = Count
        /// means the closing edge back to vertex 0, and i = Count+1 is the first edge again.
        /// Classes go round in 45° steps: 1 is -X+Y, 2 is +Y, 3 is +X+Y, 4 is +X, 5 is +X-Y, 6 is
        /// -Y, 7 is -X-Y and 8 is -X.
        /// </summary>
        static int GetVertex(List<PointF> tPolygon, int i)
        {
            int result = 0;

            int v0 = 0, v1 = 0;

            if (i < tPolygon.Count)
            {
                v0 = i - 1;
                v1 = i;
            }
            else if (i == tPolygon.Count)
            {
                v0 = tPolygon.Count - 1;
                v1 = 0;
            }
            else if (i == tPolygon.Count + 1)
            {
                v0 = 0;
                v1 = 1;
            }

            // Equal X; two identical points also land here and count as class 2.
            if (tPolygon[v0].X == tPolygon[v1].X)
            {
                if (tPolygon[v0].Y > tPolygon[v1].Y)
                    result = 6;
                else
                    result = 2;
            }
            else if (tPolygon[v0].Y == tPolygon[v1].Y)
            {
                if (tPolygon[v0].X < tPolygon[v1].X)
                    result = 4;
                else
                    result = 8;
            }
            else
            {
                if (tPolygon[v0].X < tPolygon[v1].X && tPolygon[v0].Y < tPolygon[v1].Y)
                    result = 3;

                else if (tPolygon[v0].X < tPolygon[v1].X && tPolygon[v0].Y > tPolygon[v1].Y)
                    result = 5;

                else if (tPolygon[v0].X > tPolygon[v1].X && tPolygon[v0].Y > tPolygon[v1].Y)
                    result = 7;

                else if (tPolygon[v0].X > tPolygon[v1].X && tPolygon[v0].Y < tPolygon[v1].Y)
                    result = 1;
            }
            return result;
        }
        #endregion



        #region SetZoneSetup
        /// <summary>
        /// Walks once around the envelope, comparing each edge's class v2 with the previous edge's
        /// class priv at their shared 1-based vertex ModAdd(i, 0, Count). A class change closes
        /// priv at that vertex and opens v2 there, and diagonal classes skipped by the turn get a
        /// zero-length entry at that vertex. Rectangle (0,0),(0,10),(10,10),(10,0) has edge classes
        /// 2,4,6,8. It gives zone 2 from vertex 1 to 2, zone 3 at vertex 2 only, zone 4 from 2 to
        /// 3, and so on up to zone 8 from 4 to 1 and zone 1 at vertex 1.
        /// </summary>
        void SetZoneSetup(List<PointF> zone)
        {
            int i, v, v2, dir;
            int priv;

            v = GetVertex(zone, 1);
            priv = v;

            // Seeds slot 0 with the first edge's class so that zone keeps slot 0; its start vertex
            // is written only in the final iteration.
            ZoneSetup.ZoneID[0] = v;

            // Runs to Count+1 so the first edge is compared once more with the closing edge, which
            // handles the turn at vertex 1.
            for (i = 1; i <= (zone.Count + 1); i++)
            {
                v2 = GetVertex(zone, i);
                // dir counts class steps forward from priv to v2, 0 to 7; turns not listed in the
                // switches below only close priv and open nothing.
                dir = GetDirection(priv, v2);

                if (v2 != priv)
                    AddZoneDef(priv, -1, ModAdd(i, 0, zone.Count));

                // From a diagonal class, turns of 1 or 2 steps open v2 directly, while 3 and 4
                // steps first insert the skipped diagonal priv+2 as a zero-length zone.
                if (priv == 1 || priv == 3 || priv == 5 || priv == 7)
                {
                    #region Ermittelt StartZone
                    switch (dir)
                    {
                        case 1:
                            AddZoneDef(v2, ModAdd(i, 0, zone.Count), -1);
                            break;
                        case 2:
                            AddZoneDef(v2, ModAdd(i, 0, zone.Count), -1);
                            break;
                        case 3:
                            AddZoneDef(ZoneAdd(priv, 2), ModAdd(i, 0, zone.Count), ModAdd(i, 0, zone.Count));
                            AddZoneDef(v2, ModAdd(i, 0, zone.Count), -1);
                            break;
                        case 4:
                            AddZoneDef(ZoneAdd(priv, 2), ModAdd(i, 0, zone.Count), ModAdd(i, 0, zone.Count));
                            AddZoneDef(ZoneAdd(priv, 4), ModAdd(i, 0, zone.Count), -1);
                            break;
                        default:
                            break;
                    }
                    #endregion
                }
                else
                {
                    #region Ermittelt Endzone
                    // From an axis class the next diagonal is priv+1: a 1-step turn opens v2, and
                    // 2 or 3 steps insert priv+1 as zero-length before opening v2, which equals
                    // priv+3 for a 3-step turn.
                    switch (dir)
                    {
                        case 1:
                            AddZoneDef(v2, ModAdd(i, 0, zone.Count), -1);
                            break;
                        case 2:
                            AddZoneDef(ZoneAdd(priv, 1), ModAdd(i, 0, zone.Count), ModAdd(i, 0, zone.Count));
                            AddZoneDef(v2, ModAdd(i, 0, zone.Count), -1);
                            break;
                        case 3:
                            AddZoneDef(ZoneAdd(priv, 1), ModAdd(i, 0, zone.Count), ModAdd(i, 0, zone.Count));
                            AddZoneDef(ZoneAdd(priv, 3), ModAdd(i, 0, zone.Count), -1);
                            break;
                    }
                    #endregion
                }



                priv = v2;
            }
        }

        #endregion



        #region Zonen-Addition
        /// <summary>
        /// Adds to a zone class and wraps once past 8; for example, ZoneAdd(8, 1) gives 1.
        /// </summary>
        int ZoneAdd(int zoneID, int add)
        {
            int result = zoneID + add;
            if (result > 8)
                result -= 8;
            return result;
        }
        #endregion



        /// <summary>
        /// Writes into the first slot that holds ZoneID, or an earlier free slot; an argument of -1
        /// leaves that field unchanged. If all eight slots hold other classes, the call has no
        /// effect.
        /// </summary>
        void AddZoneDef(int ZoneID, int p1, int p2)
        {
            byte Zone;

            for (Zone = 0; Zone < 8; Zone++)
            {
                if (this.ZoneSetup.ZoneID[Zone] == ZoneID || this.ZoneSetup.ZoneID[Zone] == 0) break;
            }
            if (Zone <= 7)
            {
                if (ZoneID > -1)
                    this.ZoneSetup.ZoneID[Zone] = ZoneID;
                if (p1 > -1)
                    this.ZoneSetup.StartVertex[Zone] = p1;
                if (p2 > -1)
                    this.ZoneSetup.EndVertex[Zone] = p2;
            }
        }



        #region Richtung ermitteln
        /// <summary>
        /// Forward distance on the ring of 8 classes, 0 to 7; for example, GetDirection(8, 2) gives
        /// 2 and GetDirection(3, 3) gives 0.
        /// </summary>
        int GetDirection(int startwinkel, int endwinkel)
        {
            int d;
            if (startwinkel <= endwinkel)
                d = endwinkel - startwinkel;
            else
                d = 8 - startwinkel + endwinkel;
            return d;
        }
        #endregion



        /// <summary>
        /// Die im Konstruktor berechneten Geometrien für Alarm, Warnung und Warnungs-Rücksetzung.
        /// </summary>
        public Polygon AlarmPolygon => this.alarmPolygon;
        public Polygon WarnResetPolygon => this.warnResetPolygon;
        public Polygon WarnPolygon => this.warnPolygon;





        /// <summary>
        /// Die grundlegende, im Konstruktor definierte Hüllkurven-Geometrie.
        /// </summary>
        public Polygon EnvelopePolygon => this.envelopePolygon;

        /// <summary>
        /// Die aktuelle Position des zu überwachenden Punkts (z.B. TCP).
        /// </summary>
        public PointF CurrentPosition
        {
            get { return this.currentPosition; }
            private set { this.currentPosition = value; }
        }





        /// <summary>
        /// Ob die Maschine aktuell verfährt.
        /// </summary>
        public bool Running
        {
            get { return this.running; }
            private set { this.running = value; }
        }



        /// <summary>
        /// Ob der Startschalter aktuell gedrückt ist.
        /// </summary>
        public bool StartActive
        {
            get { return this.startActive; }
            private set { this.startActive = value; }
        }







        /// <summary>
        /// Gibt die genutzten Ressourcen wieder frei.
        /// </summary>
        public void Dispose()
        {
        }






        /// <summary>
        /// Checking front end for the static InitPolygon, which requires exactly one offset per
        /// direction class.
        /// </summary>
        public Polygon InitPolygon(List<PointF> points, List<float> zoneOffsets)
        {
            if (points == null)
                throw new ArgumentNullException("points");

            if (zoneOffsets == null)
                throw new ArgumentNullException("zoneOffsets");

            if (zoneOffsets.Count != 8)
                throw new ArgumentException("zoneOffsets muss genau acht Einträge besitzen!");

            return ApplicationEnvelope.InitPolygon(points, zoneOffsets.ToArray());
        }






        /// <summary>
        /// Ermittelt, ob die angegebene Position innerhalb einer der Alarmzonen ist und in welcher.
        /// </summary>
        /// <returns>Zone oder EnvelopeZone.None</returns>
        public EnvelopeZone GetAlarmZone()
        {
            // Zones are tested in order 1 to 8 and the first hit wins, so where regions overlap
            // the lower number is reported.
            for (byte i = 1; i <= 8; ++i)
                if (this.EvaluateAlarmZone(i))
                    return (EnvelopeZone)i;

            return EnvelopeZone.None;
        }

        /// <summary>
        /// Same search as GetAlarmZone, against regions cut from the warning polygon.
        /// </summary>
        public EnvelopeZone GetWarnZone()
        {
            for (byte i = 1; i <= 8; ++i)
                if (this.EvaluateWarnZone(i))
                    return (EnvelopeZone)i;

            return EnvelopeZone.None;
        }



        /// <summary>
        /// Ermittelt, ob die aktuelle Position innerhalb der angegebenen Warnzone liegt.
        /// </summary>
        /// <param name="zone">Nummer der Zone (1-8)</param>
        /// <returns>true, wenn die Position in der Zone liegt</returns>
        bool EvaluateWarnZone(byte zone)
        {
            Polygon polygon;

            // A class that never got a slot in the zone table reports no hit.
            if (this.GetZonePolygon(out polygon, this.WarnPolygon.Points, zone) == false)
                return false;

            return polygon.IsInside(CurrentPosition);
        }



        /// <summary>
        /// Ermittelt, ob die aktuelle Position innerhalb der angegebenen Alarmzone liegt.
        /// </summary>
        /// <param name="zone">Nummer der Zone (1-8)</param>
        /// <returns>true, wenn die Position in der Zone liegt</returns>
        bool EvaluateAlarmZone(byte zone)
        {
            Polygon polygon;

            if (this.GetZonePolygon(out polygon, this.AlarmPolygon.Points, zone) == false)
                return false;

            return polygon.IsInside(CurrentPosition);
        }



        /// <summary>
        /// Cuts one zone's region: it copies the vertices from StartVertex forward to EndVertex of
        /// the given offset polygon, then appends points at ±150 that close the shape against the
        /// frame side or corner that the zone faces. Even zones add two points and odd zones three,
        /// so with the 8-slot array an even zone may span six vertices and an odd zone five.
        /// </summary>
        bool GetZonePolygon(out Polygon polygon, List<PointF> zone, byte ZoneID)
        {
            PointF[] pf = new PointF[8];
            int i;
            bool ZoneFound = false;
            int start = 1;
            int end = 1;

            for (i = 0; i < 8; i++)
            {
                if (this.ZoneSetup.ZoneID[i] == ZoneID)
                {
                    ZoneFound = true;
                    break;
                }
            }
            if (!ZoneFound)
            {
                polygon = null;
                return false;
            }

            if (i <= 7)
            {
                start = this.ZoneSetup.StartVertex[i];
                end = this.ZoneSetup.EndVertex[i];
            }

            // For example, start 4 and end 1 on a 5-vertex polygon give 5 - 4 + 1 = 2 steps, so
            // vertices 4, 5 and 1 are copied.
            int cnt = GetDirection(start, end, zone.Count) + 1;

            for (i = 0; i < cnt; i++)
                pf[i] = new PointF(zone[ModAdd(start, i, zone.Count) - 1].X, zone[ModAdd(start, i, zone.Count) - 1].Y);

            // i becomes the index of the last copied point, and start and end turn 0-based for
            // indexing zone.
            i--;
            end--;
            start--;

            switch (ZoneID)
            {
                // Corner toward -X/-Y; for the rectangle's zone 1 at vertex (0,0) this gives
                // (0,0),(-150,0),(-150,-150),(0,-150).
                case 1:
                    pf[i + 1].X = -150;
                    pf[i + 1].Y = zone[end].Y;
                    pf[i + 2].X = -150;
                    pf[i + 2].Y = -150;
                    pf[i + 3].X = zone[start].X;
                    pf[i + 3].Y = -150;
                    polygon = new Polygon(pf.Take(i + 4).ToList());
                    break;

                // Band between the copied edge and X = -150; for the rectangle's zone 2 this gives
                // (0,0),(0,10),(-150,10),(-150,0).
                case 2:
                    pf[i + 1].X = -150;
                    pf[i + 1].Y = zone[end].Y;
                    pf[i + 2].X = -150;
                    pf[i + 2].Y = zone[start].Y;
                    polygon = new Polygon(pf.Take(i + 3).ToList());
                    break;

                // Cases 3 to 8 follow the same pattern: odd zones close over the frame corner and
                // even zones against the frame side that match the class directions of GetVertex.
                case 3:
                    pf[i + 1].X = zone[end].X;
                    pf[i + 1].Y = 150;
                    pf[i + 2].X = -150;
                    pf[i + 2].Y = 150;
                    pf[i + 3].X = -150;
                    pf[i + 3].Y = zone[start].Y;
                    polygon = new Polygon(pf.Take(i + 4).ToList());
                    break;

                case 4:
                    pf[i + 1].X = zone[end].X;
                    pf[i + 1].Y = 150;
                    pf[i + 2].X = zone[start].X;
                    pf[i + 2].Y = 150;
                    polygon = new Polygon(pf.Take(i + 3).ToList());
                    break;

                case 5:
                    pf[i + 1].X = 150;
                    pf[i + 1].Y = zone[end].Y;
                    pf[i + 2].X = 150;
                    pf[i + 2].Y = 150;
                    pf[i + 3].X = zone[start].X;
                    pf[i + 3].Y = 150;
                    polygon = new Polygon(pf.Take(i + 4).ToList());
                    break;

                case 6:
                    pf[i + 1].X = 150;
                    pf[i + 1].Y = zone[end].Y;
                    pf[i + 2].X = 150;
                    pf[i + 2].Y = zone[start].Y;
                    polygon = new Polygon(pf.Take(i + 3).ToList());
                    break;

                case 7:
                    pf[i + 1].X = zone[end].X;
                    pf[i + 1].Y = -150;
                    pf[i + 2].X = 150;
                    pf[i + 2].Y = -150;
                    pf[i + 3].X = 150;
                    pf[i + 3].Y = zone[start].Y;
                    polygon = new Polygon(pf.Take(i + 4).ToList());
                    break;

                case 8:
                    pf[i + 1].X = zone[end].X;
                    pf[i + 1].Y = -150;
                    pf[i + 2].X = zone[start].X;
                    pf[i + 2].Y = -150;
                    polygon = new Polygon(pf.Take(i + 3).ToList());
                    break;

                default:
                    throw new Exception("Fehler beim Polygon");
            }
            return true;
        }



        #region Richtungsberechnung mit P-Vektoren
        /// <summary>
        /// Forward vertex distance on a ring of VertexCnt vertices, by the same scheme as the
        /// 8-class GetDirection.
        /// </summary>
        int GetDirection(int nStartVertex, int nEndVertex, int VertexCnt)
        {
            if (nStartVertex <= nEndVertex)
                return nEndVertex - nStartVertex;
            else
                return VertexCnt - nStartVertex + nEndVertex;
        }
        #endregion
    }

    /// <summary>
    /// Settings holder read by the int constructor: the envelope vertices and four offset
    /// distances.
    /// </summary>
    public class ApplicationEnvelopeConfiguration
    {
        List<PointF> polygon;
        float warnDist, wrnResDist, alarmDist, Zone7AlarmDist;

        /// <summary>
        /// Envelope vertices; their order decides the edge classes and so the zone numbers.
        /// </summary>
        public List<PointF> EnvPoly
        {
            get => this.polygon;
            set => this.polygon = value;
        }

        public float WarnDistance
        {
            get => this.warnDist;
            set => this.warnDist = value;
        }

        public float WarnResetDistance
        {
            get => this.wrnResDist;
            set => this.wrnResDist = value;
        }

        public float AlarmDistance
        {
            get => this.alarmDist;
            set => this.alarmDist = value;
        }

        /// <summary>
        /// Alarm distance for edges of direction class 7 only; the constructors require it to be
        /// greater than 0.
        /// </summary>
        public float Zone7AlarmDistance
        {
            get => this.Zone7AlarmDist;
            set => this.Zone7AlarmDist = value;
        }
    }
}
