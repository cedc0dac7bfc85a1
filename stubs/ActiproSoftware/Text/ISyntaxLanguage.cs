// Stand-in for Actipro SyntaxEditor's ISyntaxLanguage (ActiproSoftware.Text), which is not served:
// a language is a key and the services registered on it by type.
using System.Collections.Generic;

namespace ActiproSoftware.Text
{
    public interface ISyntaxLanguage
    {
        string Key { get; }

        T GetService<T>() where T : class;

        /// <summary>
        /// Every service that is a T.
        /// </summary>
        IEnumerable<T> GetServices<T>() where T : class;
    }
}
