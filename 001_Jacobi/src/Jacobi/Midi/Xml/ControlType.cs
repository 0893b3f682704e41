namespace Jacobi.Midi.Xml {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.midi.org/MIDINameDocument10")]
    public enum ControlType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7bit")]
        Item7bit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14bit")]
        Item14bit,
        
        /// <remarks/>
        RPN,
        
        /// <remarks/>
        NRPN
    }
}
