namespace Jacobi.Midi.Xml {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NoteOff : System.ComponentModel.INotifyPropertyChanged {
        
        private Channel channelField;
        
        private bool channelFieldSpecified;
        
        private string noteField;
        
        private string velocityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Channel Channel {
            get {
                return this.channelField;
            }
            set {
                if ((this.channelField != value)) {
                    this.channelField = value;
                    this.RaisePropertyChanged("Channel");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChannelSpecified {
            get {
                return this.channelFieldSpecified;
            }
            set {
                if ((this.channelFieldSpecified != value)) {
                    this.channelFieldSpecified = value;
                    this.RaisePropertyChanged("ChannelSpecified");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                if ((this.noteField != value)) {
                    this.noteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Velocity {
            get {
                return this.velocityField;
            }
            set {
                if ((this.velocityField != value)) {
                    this.velocityField = value;
                    this.RaisePropertyChanged("Velocity");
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
