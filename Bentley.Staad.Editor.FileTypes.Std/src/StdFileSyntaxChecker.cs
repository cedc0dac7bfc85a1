/*
 * Runs a syntax check of a named document through the STAAD.Pro automation interface. The check is
 * offered only while the automation server is registered and a STAAD instance is running.
 */
using Bentley.Staad.Editor.Shared.FileTypes;
using Staad.Interface;
using Staad.Interface.Shared;
using Staad.Interface.UI;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public class StdFileSyntaxChecker :IFileTypeSyntaxChecker
    {
        #region IFileTypeSyntaxChecker Members

        public int CheckSyntax(string documentName)
        {
            IStaad staadInterface = StaadInterfaceProvider.GetStaadInterface(StaadInterfaceProvider.StaadInterfaceTypes.Generic, "");

            if (staadInterface != null)
            {
                return staadInterface.CheckSyntax(documentName);
            }
            // -1 means no automation interface could be obtained.
            return -1;
        }

        public bool CanExecuteSyntaxCheck()
        {
            return TypeLibMethods.CheckIfStaadProAutomationServerIsRegistered() && UiObjectQueryHelper.AnyStaadInstanceRunning();
        }

        #endregion
    }
}
