/*
 * Holds only an internal class with an empty constructor and no other members or behaviour.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster
{
    #region NamespaceDoc Class

    internal class NamespaceDoc
    {
        #region Constructors

        public NamespaceDoc()
        {
        }

        #endregion
    }

    #endregion
}
