namespace App
{
    internal class XmlTemplate
    {
        /// <summary>
        /// The header declares utf-16, so text written after it must be UTF-16 encoded.
        /// </summary>
        private const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n";

        public XmlTemplate()
        {
        }
    }
}
