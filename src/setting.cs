using System.Xml.Serialization;

namespace CYVELIN
{
    /// <summary>
    /// The Iran Kish card reader's settings as send_to_iran_kish keeps them in the registry. They
    /// are the same settings, under the same key and value name, that pos_list keeps as Setting,
    /// so this class is that one under the name send_to_iran_kish uses, and it reads and writes
    /// the same XML root element.
    /// </summary>
    [XmlRoot("Setting")]
    public class setting : Setting
    {
    }
}
