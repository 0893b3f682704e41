namespace Jacobi.Midi.Xml {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDIDeviceTypes10", IsNullable=false)]
    public class Receives : System.ComponentModel.INotifyPropertyChanged {
        
        private string maxChannelsField;
        
        private bool mTCField;

        private bool mTCFieldSpecified;

        private bool clockField;

        private bool clockFieldSpecified;

        private bool notesField;

        private bool notesFieldSpecified;

        private bool programChangesField;

        private bool programChangesFieldSpecified;

        private bool bankSelectMSBField;

        private bool bankSelectMSBFieldSpecified;

        private bool bankSelectLSBField;

        private bool bankSelectLSBFieldSpecified;

        private bool panDisruptsStereoField;

        private bool panDisruptsStereoFieldSpecified;

        public Receives() {
            this.maxChannelsField = "16";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        [System.ComponentModel.DefaultValueAttribute("16")]
        public string MaxChannels {
            get {
                return this.maxChannelsField;
            }
            set {
                if ((this.maxChannelsField != value)) {
                    this.maxChannelsField = value;
                    this.RaisePropertyChanged("MaxChannels");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MTC {
            get {
                return this.mTCField;
            }
            set {
                if ((this.mTCField != value)) {
                    this.mTCField = value;
                    this.RaisePropertyChanged("MTC");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MTCSpecified {
            get {
                return this.mTCFieldSpecified;
            }
            set {
                if ((this.mTCFieldSpecified != value)) {
                    this.mTCFieldSpecified = value;
                    this.RaisePropertyChanged("MTCSpecified");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Clock {
            get {
                return this.clockField;
            }
            set {
                if ((this.clockField != value)) {
                    this.clockField = value;
                    this.RaisePropertyChanged("Clock");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClockSpecified {
            get {
                return this.clockFieldSpecified;
            }
            set {
                if ((this.clockFieldSpecified != value)) {
                    this.clockFieldSpecified = value;
                    this.RaisePropertyChanged("ClockSpecified");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Notes {
            get {
                return this.notesField;
            }
            set {
                if ((this.notesField != value)) {
                    this.notesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotesSpecified {
            get {
                return this.notesFieldSpecified;
            }
            set {
                if ((this.notesFieldSpecified != value)) {
                    this.notesFieldSpecified = value;
                    this.RaisePropertyChanged("NotesSpecified");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProgramChanges {
            get {
                return this.programChangesField;
            }
            set {
                if ((this.programChangesField != value)) {
                    this.programChangesField = value;
                    this.RaisePropertyChanged("ProgramChanges");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProgramChangesSpecified {
            get {
                return this.programChangesFieldSpecified;
            }
            set {
                if ((this.programChangesFieldSpecified != value)) {
                    this.programChangesFieldSpecified = value;
                    this.RaisePropertyChanged("ProgramChangesSpecified");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BankSelectMSB {
            get {
                return this.bankSelectMSBField;
            }
            set {
                if ((this.bankSelectMSBField != value)) {
                    this.bankSelectMSBField = value;
                    this.RaisePropertyChanged("BankSelectMSB");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BankSelectMSBSpecified {
            get {
                return this.bankSelectMSBFieldSpecified;
            }
            set {
                if ((this.bankSelectMSBFieldSpecified != value)) {
                    this.bankSelectMSBFieldSpecified = value;
                    this.RaisePropertyChanged("BankSelectMSBSpecified");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BankSelectLSB {
            get {
                return this.bankSelectLSBField;
            }
            set {
                if ((this.bankSelectLSBField != value)) {
                    this.bankSelectLSBField = value;
                    this.RaisePropertyChanged("BankSelectLSB");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BankSelectLSBSpecified {
            get {
                return this.bankSelectLSBFieldSpecified;
            }
            set {
                if ((this.bankSelectLSBFieldSpecified != value)) {
                    this.bankSelectLSBFieldSpecified = value;
                    this.RaisePropertyChanged("BankSelectLSBSpecified");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PanDisruptsStereo {
            get {
                return this.panDisruptsStereoField;
            }
            set {
                if ((this.panDisruptsStereoField != value)) {
                    this.panDisruptsStereoField = value;
                    this.RaisePropertyChanged("PanDisruptsStereo");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PanDisruptsStereoSpecified {
            get {
                return this.panDisruptsStereoFieldSpecified;
            }
            set {
                if ((this.panDisruptsStereoFieldSpecified != value)) {
                    this.panDisruptsStereoFieldSpecified = value;
                    this.RaisePropertyChanged("PanDisruptsStereoSpecified");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
    public class PitchBendChange : System.ComponentModel.INotifyPropertyChanged {
        
        private Channel channelField;
        
        private bool channelFieldSpecified;
        
        private string valueField;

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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != value)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
    public class PolyKeyPressure : System.ComponentModel.INotifyPropertyChanged {
        
        private Channel channelField;
        
        private bool channelFieldSpecified;
        
        private string noteField;
        
        private string pressureField;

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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Pressure {
            get {
                return this.pressureField;
            }
            set {
                if ((this.pressureField != value)) {
                    this.pressureField = value;
                    this.RaisePropertyChanged("Pressure");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
    public class PolyMode : System.ComponentModel.INotifyPropertyChanged {
        
        private Channel channelField;

        private bool channelFieldSpecified;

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
    public class ProgramChange : System.ComponentModel.INotifyPropertyChanged {
        
        private Channel channelField;
        
        private bool channelFieldSpecified;
        
        private string numberField;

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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                if ((this.numberField != value)) {
                    this.numberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
