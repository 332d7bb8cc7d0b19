/*
 * Holds the description of one custom refrigerant: an integer id, a name, a version, an origin and
 * the file name it is tied to. Only the name can change after construction, while the other four
 * are readonly fields set once by the constructor.
 */
using System;
namespace Ixnemex.Best.Common.Models
{
    public class CustomRefrigerant
    {
        private readonly int _ID;
        private string _Name;
        private readonly string _Version;
        private readonly string _Origin;
        private readonly string _FileName;
        public CustomRefrigerant(int id, string name, string version, string origin, string fileName)
        {
            this._ID = id;
            // The name goes through its public setter, the one value that stays writable; nothing
            // is checked, so null or empty names are kept as given.
            this.Name = name;
            this._Version = version;
            this._Origin = origin;
            this._FileName = fileName;
        }
        public int Id
        {
            get
            {
                return this._ID;
            }
        }
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        public string Version
        {
            get
            {
                return this._Version;
            }
        }
        public string Origin
        {
            get
            {
                return this._Origin;
            }
        }
        public string FileName
        {
            get
            {
                return this._FileName;
            }
        }
    }
}
