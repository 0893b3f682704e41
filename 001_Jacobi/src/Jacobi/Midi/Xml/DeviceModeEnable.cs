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
    public class DeviceModeEnable : System.ComponentModel.INotifyPropertyChanged {
        
        private object[] mIDICommandsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AllNotesOff", typeof(AllNotesOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MIDIDelay", typeof(MIDIDelay), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MonoMode", typeof(MonoMode), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChannelKeyPressure", typeof(ChannelKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PolyKeyPressure", typeof(PolyKeyPressure), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PitchBendChange", typeof(PitchBendChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PolyMode", typeof(PolyMode), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ResetAllControllers", typeof(ResetAllControllers), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OmniOn", typeof(OmniOn), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NoteOn", typeof(NoteOn), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllSoundOff", typeof(AllSoundOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LocalControl", typeof(LocalControl), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OmniOff", typeof(OmniOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NoteOff", typeof(NoteOff), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProgramChange", typeof(ProgramChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SysEx", typeof(SysEx), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ControlChange", typeof(ControlChange), Namespace="http://schemas.midi.org/MIDIEvents10", IsNullable=false)]
        public object[] MIDICommands {
            get {
                return this.mIDICommandsField;
            }
            set {
                if ((this.mIDICommandsField != value)) {
                    this.mIDICommandsField = value;
                    this.RaisePropertyChanged("MIDICommands");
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
