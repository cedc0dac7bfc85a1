namespace Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase
    {

    /// <summary>
    ///      This namespace has the base model of Virtual File System. It also has various validation classes to check the model parameters.
    /// </summary>

    class NamespaceDoc
        {
        }
    }
