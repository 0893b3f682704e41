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
    public class ChannelNameSet : System.ComponentModel.INotifyPropertyChanged {
        
        private AvailableChannel[] availableForChannelsField;
        
        private object itemField;
        
        private object item1Field;
        
        private PatchBank[] patchBankField;
        
        private string nameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AvailableChannel", IsNullable=false)]
        public AvailableChannel[] AvailableForChannels {
            get {
                return this.availableForChannelsField;
            }
            set {
                if ((this.availableForChannelsField != value)) {
                    this.availableForChannelsField = value;
                    this.RaisePropertyChanged("AvailableForChannels");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NoteNameList", typeof(NoteNameList))]
        [System.Xml.Serialization.XmlElementAttribute("UsesNoteNameList", typeof(UsesNoteNameList))]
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
        [System.Xml.Serialization.XmlElementAttribute("ControlNameList", typeof(ControlNameList))]
        [System.Xml.Serialization.XmlElementAttribute("UsesControlNameList", typeof(UsesControlNameList))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                if ((this.item1Field != value)) {
                    this.item1Field = value;
                    this.RaisePropertyChanged("Item1");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PatchBank")]
        public PatchBank[] PatchBank {
            get {
                return this.patchBankField;
            }
            set {
                if ((this.patchBankField != value)) {
                    this.patchBankField = value;
                    this.RaisePropertyChanged("PatchBank");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != value)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("Name");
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
