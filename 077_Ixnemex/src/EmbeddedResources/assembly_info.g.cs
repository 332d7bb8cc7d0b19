namespace EmbeddedResources {

    class LocalizedDescriptor {

        string lang;
        string description;
        public LocalizedDescriptor() {
            
        }
        public string Lang {
            get{ return lang;}
            set{ lang=value;}
        }
        public string Description {
            get{ return description;}
            set{ description=value;}
        }
    }
    class AssemblyInfoAttribute: System.Attribute{

        public AssemblyInfoAttribute(string str){

        }
    }
}
