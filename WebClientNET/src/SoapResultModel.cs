/*
 * Holds one string mapped by XML serialization to a TestName element.
 */
namespace WebClientNET
{
    internal class SoapResultModel
    {
        [System.Xml.Serialization.XmlElement(ElementName = @"TestName")]
        public string TestName { get; set; }
    }
}
