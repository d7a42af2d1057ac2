/*
 * Holds a versioned list of clsDoping entries shaped for XmlSerializer, with the version written
 * as a root attribute.
 */
using System;

using System.Net.Sockets;


using System.Xml.Serialization;
using System.Windows.Forms;
using System.Security;
using System.Xml;

namespace Moswar
{
    [XmlRoot()]
    public class clsDopingArray
    {
        double verDoping;
        clsDoping[] dopArray;

        [XmlAttribute("Version")]
        public double Ver
        {
            get { return verDoping; }
            set { verDoping = value; }
        }

        /// <summary>
        /// XmlElement on an array writes each entry as a sibling element with this name, with no
        /// wrapping element, and writes nothing when the array is null.
        /// </summary>
        [XmlElement("Dopings:")]
        public clsDoping[] ArrDoping
        {
            get { return dopArray; }
            set { dopArray = value; }
        }

    }

}
