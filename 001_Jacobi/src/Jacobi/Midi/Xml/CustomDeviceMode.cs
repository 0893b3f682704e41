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
    public class CustomDeviceMode : System.ComponentModel.INotifyPropertyChanged {
        
        private DeviceModeEnable deviceModeEnableField;
        
        private DeviceModeDisable deviceModeDisableField;
        
        private ChannelNameSetAssign[] channelNameSetAssignmentsField;
        
        private object[] itemsField;
        
        private string nameField;

        /// <remarks/>
        public DeviceModeEnable DeviceModeEnable {
            get {
                return this.deviceModeEnableField;
            }
            set {
                if ((this.deviceModeEnableField != value)) {
                    this.deviceModeEnableField = value;
                    this.RaisePropertyChanged("DeviceModeEnable");
                }
            }
        }
        
        /// <remarks/>
        public DeviceModeDisable DeviceModeDisable {
            get {
                return this.deviceModeDisableField;
            }
            set {
                if ((this.deviceModeDisableField != value)) {
                    this.deviceModeDisableField = value;
                    this.RaisePropertyChanged("DeviceModeDisable");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ChannelNameSetAssign", IsNullable=false)]
        public ChannelNameSetAssign[] ChannelNameSetAssignments {
            get {
                return this.channelNameSetAssignmentsField;
            }
            set {
                if ((this.channelNameSetAssignmentsField != value)) {
                    this.channelNameSetAssignmentsField = value;
                    this.RaisePropertyChanged("ChannelNameSetAssignments");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ControlNameList", typeof(ControlNameList))]
        [System.Xml.Serialization.XmlElementAttribute("NoteNameList", typeof(NoteNameList))]
        [System.Xml.Serialization.XmlElementAttribute("PatchNameList", typeof(PatchNameList))]
        [System.Xml.Serialization.XmlElementAttribute("ValueNameList", typeof(ValueNameList))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                if ((this.itemsField != value)) {
                    this.itemsField = value;
                    this.RaisePropertyChanged("Items");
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
