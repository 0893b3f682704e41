namespace Jacobi.Midi.Xml {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDINameDocument10", IsNullable=false)]
    public class PatchBank : System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private object itemField;
        
        private string nameField;

        private bool rOMField;

        public PatchBank() {
            this.rOMField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIDIDelay", typeof(MIDIDelay), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ResetAllControllers", typeof(ResetAllControllers), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NoteOff", typeof(NoteOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChannelKeyPressure", typeof(ChannelKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MonoMode", typeof(MonoMode), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllSoundOff", typeof(AllSoundOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllNotesOff", typeof(AllNotesOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalControl", typeof(LocalControl), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PitchBendChange", typeof(PitchBendChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SysEx", typeof(SysEx), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PolyKeyPressure", typeof(PolyKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProgramChange", typeof(ProgramChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OmniOn", typeof(OmniOn), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OmniOff", typeof(OmniOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NoteOn", typeof(NoteOn), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PolyMode", typeof(PolyMode), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ControlChange", typeof(ControlChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        public object[] MIDICommands {
            get {
                return this.itemsField;
            }
            set {
                if ((this.itemsField != value)) {
                    this.itemsField = value;
                    this.RaisePropertyChanged("MIDICommands");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PatchNameList", typeof(PatchNameList))]
        [System.Xml.Serialization.XmlElementAttribute("UsesPatchNameList", typeof(UsesPatchNameList))]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ROM {
            get {
                return this.rOMField;
            }
            set {
                if ((this.rOMField != value)) {
                    this.rOMField = value;
                    this.RaisePropertyChanged("ROM");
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
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDINameDocument10", IsNullable=false)]
    public class Patch : System.ComponentModel.INotifyPropertyChanged {
        
        private object[] patchMIDICommandsField;
        
        private ChannelNameSetAssign[] channelNameSetAssignmentsField;
        
        private object itemField;
        
        private object item1Field;
        
        private string numberField;
        
        private string nameField;
        
        private string programChangeField;

        [System.Xml.Serialization.XmlArrayItemAttribute("MIDIDelay", typeof(MIDIDelay), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ResetAllControllers", typeof(ResetAllControllers), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NoteOff", typeof(NoteOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChannelKeyPressure", typeof(ChannelKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MonoMode", typeof(MonoMode), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllSoundOff", typeof(AllSoundOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllNotesOff", typeof(AllNotesOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalControl", typeof(LocalControl), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PitchBendChange", typeof(PitchBendChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PolyKeyPressure", typeof(PolyKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProgramChange", typeof(ProgramChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OmniOn", typeof(OmniOn), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OmniOff", typeof(OmniOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NoteOn", typeof(NoteOn), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PolyMode", typeof(PolyMode), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ControlChange", typeof(ControlChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        public object[] PatchMIDICommands {
            get {
                return this.patchMIDICommandsField;
            }
            set {
                if ((this.patchMIDICommandsField != value)) {
                    this.patchMIDICommandsField = value;
                    this.RaisePropertyChanged("PatchMIDICommands");
                }
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string ProgramChange {
            get {
                return this.programChangeField;
            }
            set {
                if ((this.programChangeField != value)) {
                    this.programChangeField = value;
                    this.RaisePropertyChanged("ProgramChange");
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
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDINameDocument10", IsNullable=false)]
    public class PatchNameList : System.ComponentModel.INotifyPropertyChanged {
        
        private Patch[] patchField;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute("Patch")]
        public Patch[] Patch {
            get {
                return this.patchField;
            }
            set {
                if ((this.patchField != value)) {
                    this.patchField = value;
                    this.RaisePropertyChanged("Patch");
                }
            }
        }
        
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
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.midi.org/MIDINameDocument10", IsNullable=false)]
    public class PatchMIDICommands : System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("MIDIDelay", typeof(MIDIDelay))]
        [System.Xml.Serialization.XmlElementAttribute("ResetAllControllers", typeof(ResetAllControllers), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("NoteOff", typeof(NoteOff), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("ChannelKeyPressure", typeof(ChannelKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("MonoMode", typeof(MonoMode), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("AllSoundOff", typeof(AllSoundOff), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("AllNotesOff", typeof(AllNotesOff), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("LocalControl", typeof(LocalControl), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("PitchBendChange", typeof(PitchBendChange), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("PolyKeyPressure", typeof(PolyKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("ProgramChange", typeof(ProgramChange), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("OmniOn", typeof(OmniOn), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("OmniOff", typeof(OmniOff), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("NoteOn", typeof(NoteOn), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("PolyMode", typeof(PolyMode), Namespace="http://schemas.midi.org/MIDIEvents10")]
        [System.Xml.Serialization.XmlElementAttribute("ControlChange", typeof(ControlChange), Namespace="http://schemas.midi.org/MIDIEvents10")]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
