/*
 * Maps a key to a collection id and a context id under a helpmap XML root; each value starts as an
 * empty string, not null.
 */
using System.Xml.Serialization;
using Core;

namespace Core
{
    [XmlRoot("helpmap")]
    public class HelpMap
    {
        private string _key = string.Empty;
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _collectionId = string.Empty;
        public string collectionId
        {
            get { return _collectionId; }
            set { _collectionId = value; }
        }

        private string _contextId = string.Empty;
        public string contextId
        {
            get { return _contextId; }
            set { _contextId = value; }
        }


        /// <summary>
        /// Joins the three values with labels, so key "k1", collection "c1" and context "x1" give
        /// "Key: k1 CollectionId: c1 ContextId: x1".
        /// </summary>
        public override string ToString()
        {
            return "Key: " + key + " CollectionId: " + collectionId + " ContextId: " + contextId;
        }

    }
}
