namespace Jacobi.Midi.Xml {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDINameDocument10", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Values : System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private string minField;
        
        private string maxField;
        
        private string defaultField;
        
        private string unitsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UsesValueNameList", typeof(UsesValueNameList))]
        [System.Xml.Serialization.XmlElementAttribute("ValueNameList", typeof(ValueNameList))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                if ((this.itemField != value)) {
                    this.itemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Min {
            get {
                return this.minField;
            }
            set {
                if ((this.minField != value)) {
                    this.minField = value;
                    this.RaisePropertyChanged("Min");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Max {
            get {
                return this.maxField;
            }
            set {
                if ((this.maxField != value)) {
                    this.maxField = value;
                    this.RaisePropertyChanged("Max");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Default {
            get {
                return this.defaultField;
            }
            set {
                if ((this.defaultField != value)) {
                    this.defaultField = value;
                    this.RaisePropertyChanged("Default");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                if ((this.unitsField != value)) {
                    this.unitsField = value;
                    this.RaisePropertyChanged("Units");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propName) {
            System.ComponentModel.PropertyChangedEventHandler e = this.PropertyChanged;
            if ((e != null)) {
                e(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
        }
    }
}
