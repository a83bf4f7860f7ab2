using System;

namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// An editor shown beside the project tree. It keeps what is typed until it is saved, which
    /// happens when focus leaves it and before it is replaced or the window closes.
    /// </summary>
    public interface ISavableControl
    {
        bool HasUnsavedData { get; }

        void SaveData();

        void CheckUnsavedData(object sender, EventArgs e);
    }
}
