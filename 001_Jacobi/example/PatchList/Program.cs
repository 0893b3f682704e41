/*
 * Example: reads the ChannelNameSet XML file named on the command line and prints the number and
 * name of every patch in its patch banks.
 */
namespace PatchList {
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using Jacobi.Midi.Xml;

    public class Program {
        public static void Main(string[] args) {
            XmlSerializer serializer = new XmlSerializer(typeof(ChannelNameSet));
            ChannelNameSet nameSet;

            using (Stream stream = File.OpenRead(args[0])) {
                nameSet = (ChannelNameSet)serializer.Deserialize(stream);
            }

            foreach (PatchBank bank in nameSet.PatchBank) {
                Console.WriteLine(bank.Name);

                PatchNameList patches = (PatchNameList)bank.Item;
                foreach (Patch patch in patches.Patch) {
                    Console.WriteLine("{0,5} {1}", patch.Number, patch.Name);
                }
            }
        }
    }
}
