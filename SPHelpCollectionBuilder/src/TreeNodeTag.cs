namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// The kinds of node in the project tree.
    /// </summary>
    public enum TreeNodeType
    {
        HCManifest,
        HelpCategory,
        HelpContext,
        HelpCss,
        HelpImage,
        HelpSript,
        HelpTopic
    }

    /// <summary>
    /// Carried in a tree node's Tag: the object the node stands for and its kind.
    /// </summary>
    public class TreeNodeTag
    {
        private object _mirrorObject = null;
        public object MirrorObject
        {
            get { return _mirrorObject; }
            set { _mirrorObject = value; }
        }

        private TreeNodeType _nodeType = TreeNodeType.HCManifest;
        public TreeNodeType NodeType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }
    }
}
