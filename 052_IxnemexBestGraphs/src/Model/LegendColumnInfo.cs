namespace Ixnemex.Best.Graphs.Model
{
    /// <summary>
    /// The custom column of a legend entry (e.g. the unit label of the series).
    /// </summary>
    public class LegendColumnInfo
    {
        public AnnotationSeriesInfo LegendColumn { get; private set; }

        public string LegendColumnProperty => LegendColumn?.SeriesName;

        public void LegendColumnCustomSet(AnnotationSeriesInfo column)
        {
            LegendColumn = column;
        }
    }
}
