/*
 * Checks that the MIDI name document classes read XML fragments through XmlSerializer and survive
 * being written and read again. Most tests parse a fragment, round-trip the result, and then
 * assert on typed members. Choice members are exposed as object and are cast to the element type
 * that was read.
 */
namespace Jacobi.Tests {
    using System.IO;
    using System.Xml.Serialization;
    using Jacobi.Midi.Xml;
    using Xunit;

    public class NameDocumentTests {
        /// <summary>
        /// Command elements carry the ev prefix of the events namespace. The serializer matches
        /// elements by namespace as well as by name, so dropping the prefix would leave those
        /// commands unread.
        /// </summary>
        private const string Fragment =
            "<ChannelNameSet Name='Set' xmlns='http://schemas.midi.org/MIDINameDocument10' xmlns:ev='http://schemas.midi.org/MIDIEvents10'>" +
            "<AvailableForChannels><AvailableChannel Channel='1' Available='true'/><AvailableChannel Channel='2' Available='false'/></AvailableForChannels>" +
            "<UsesNoteNameList Name='Drums'/>" +
            "<PatchBank Name='Bank A'><MIDICommands><ev:ControlChange Channel='10' Control='0' Value='5'/><ev:ProgramChange Channel='10' Number='3'/></MIDICommands>" +
            "<PatchNameList Name='List A'><Patch Number='1' Name='Piano' ProgramChange='0'/><Patch Number='2' Name='Organ' ProgramChange='1'/></PatchNameList></PatchBank>" +
            "</ChannelNameSet>";

        /// <summary>
        /// Writes the object to a string and parses it back with the same serializer, so assertions
        /// see only what survives writing.
        /// </summary>
        private static T RoundTrip<T>(T value) {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        private static T Read<T>(string xml) {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ChannelNameSetReadsAndWritesBack() {
            ChannelNameSet nameSet = Read<ChannelNameSet>(Fragment);

            // Pass 0 checks the freshly parsed fragment. Pass 1 runs the same assertions after one
            // round trip, which shows that writing keeps every asserted value.
            for (int pass = 0; pass < 2; pass++) {
                Assert.Equal("Set", nameSet.Name);
                Assert.Equal(2, nameSet.AvailableForChannels.Length);
                Assert.Equal("2", nameSet.AvailableForChannels[1].Channel);
                Assert.False(nameSet.AvailableForChannels[1].Available);
                Assert.Equal("Drums", ((UsesNoteNameList)nameSet.Item).Name);

                PatchBank bank = Assert.Single(nameSet.PatchBank);
                // ROM is not in the fragment, and the test expects it to read as false.
                Assert.False(bank.ROM);
                ControlChange controlChange = (ControlChange)bank.MIDICommands[0];
                // Reading the Channel attribute must set ChannelSpecified. Otherwise the
                // serializer would leave Channel out when writing, and the second pass would fail.
                Assert.True(controlChange.ChannelSpecified);
                // The attribute text '10' maps to the enum member Item10.
                Assert.Equal(Channel.Item10, controlChange.Channel);
                Assert.Equal("5", controlChange.Value);
                Assert.Equal("3", ((ProgramChange)bank.MIDICommands[1]).Number);

                PatchNameList patches = (PatchNameList)bank.Item;
                Assert.Equal("List A", patches.Name);
                Assert.Equal(new[] { "Piano", "Organ" }, System.Array.ConvertAll(patches.Patch, p => p.Name));
                Assert.Equal("1", patches.Patch[1].ProgramChange);

                nameSet = RoundTrip(nameSet);
            }
        }

        [Fact]
        public void ControlValuesReadTheirValueNameList() {
            // Values.Item holds either an inline ValueNameList or a UsesValueNameList reference;
            // here the inline list is read and written back.
            Control control = RoundTrip(Read<Control>(
                "<Control Type='14bit' Number='7' Name='Volume' xmlns='http://schemas.midi.org/MIDINameDocument10'>" +
                "<Values Min='0' Max='127' Default='100' Units='dB'><ValueNameList Name='Levels'><Value Number='0' Name='Off'/><Value Number='127' Name='Full'/></ValueNameList></Values>" +
                "</Control>"));

            Assert.Equal(ControlType.Item14bit, control.Type);
            Assert.Equal("127", control.Values.Max);
            Assert.Equal("100", control.Values.Default);
            ValueNameList values = (ValueNameList)control.Values.Item;
            Assert.Equal("Full", values.Value[1].Name);
        }

        [Fact]
        public void NoteNameListKeepsGroupsAndNotesInOrder() {
            NoteNameList notes = RoundTrip(Read<NoteNameList>(
                "<NoteNameList Name='Kit' xmlns='http://schemas.midi.org/MIDINameDocument10'>" +
                "<Note Number='35' Name='Kick 2'/><NoteGroup Name='Snares'><Note Number='38' Name='Snare'/><Note Number='40' Name='Snare 2'/></NoteGroup><Note Number='42' Name='Hat'/>" +
                "</NoteNameList>"));

            // Items holds Note and NoteGroup elements in one array in document order, giving three
            // top-level entries: a note, a group and a note. The group's two notes stay inside the
            // group.
            Assert.Equal(3, notes.Items.Length);
            Assert.Equal("Kick 2", ((Note)notes.Items[0]).Name);
            NoteGroup group = (NoteGroup)notes.Items[1];
            Assert.Equal(new[] { "38", "40" }, System.Array.ConvertAll(group.Note, n => n.Number));
            Assert.Equal("Hat", ((Note)notes.Items[2]).Name);
        }

        [Fact]
        public void SysExKeepsItsBytes() {
            DeviceModeEnable enable = RoundTrip(Read<DeviceModeEnable>(
                "<DeviceModeEnable xmlns='http://schemas.midi.org/MIDINameDocument10' xmlns:ev='http://schemas.midi.org/MIDIEvents10'>" +
                "<MIDICommands><ev:SysEx>F0 7E 7F 09 01 F7</ev:SysEx><MIDIDelay Milliseconds='20'/></MIDICommands></DeviceModeEnable>"));

            // The SysEx payload is element text mapped to Value, and it must come back unchanged,
            // spaces included.
            Assert.Equal("F0 7E 7F 09 01 F7", ((SysEx)enable.MIDICommands[0]).Value);
            // MIDIDelay follows the SysEx in the same command list, so order is kept across
            // different command types.
            Assert.Equal("20", ((MIDIDelay)enable.MIDICommands[1]).Milliseconds);
        }
    }
}
