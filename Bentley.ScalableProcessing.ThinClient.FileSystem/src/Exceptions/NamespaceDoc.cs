namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions
    {

    /// <summary>
    ///     This namespave has various exceptions defined to handle use cases with Bentley SPS VirtualFile System.
    /// </summary>
    class NamespaceDoc
        {
        }
    }
