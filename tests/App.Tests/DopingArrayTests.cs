using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Moswar;
using Xunit;

namespace App.Tests
{
    public class DopingArrayTests
    {
        [Fact]
        public void DopingListIsWrittenAndReadBack()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(clsDopingArray));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, new clsDopingArray { Ver = 1.5, ArrDoping = new[] { new clsDoping(), new clsDoping() } });

            XElement root = XElement.Parse(writer.ToString());
            // Ver is written as an attribute named Version.
            Assert.Equal("1.5", (string)root.Attribute("Version"));
            // Items sit directly under the root, with no wrapper element for ArrDoping.
            Assert.Equal(2, root.Elements().Count());

            clsDopingArray read = (clsDopingArray)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(1.5, read.Ver);
            Assert.Equal(2, read.ArrDoping.Length);
        }
    }
}
