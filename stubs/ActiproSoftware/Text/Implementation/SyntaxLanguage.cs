// Stand-in for Actipro SyntaxEditor's SyntaxLanguage (ActiproSoftware.Text.Implementation), which is
// not served: a keyed language holding its services (lexer, parser, taggers...) by type.
using System;
using System.Collections.Generic;
using System.Linq;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;

namespace ActiproSoftware.Text.Implementation
{
    public class SyntaxLanguage : ISyntaxLanguage
    {
        private readonly Dictionary<Type, object> m_services = new Dictionary<Type, object>();

        /// <summary>
        /// The language of plain text: no services, so no tokens, colours or outlining.
        /// </summary>
        public static SyntaxLanguage PlainText { get; } = new SyntaxLanguage("PlainText");

        public SyntaxLanguage(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public T GetService<T>() where T : class
        {
            object service;
            if (m_services.TryGetValue(typeof(T), out service))
            {
                return (T)service;
            }

            // A service registered under a derived type answers for its base types too.
            return GetServices<T>().FirstOrDefault();
        }

        public IEnumerable<T> GetServices<T>() where T : class
        {
            return m_services.Values.OfType<T>().ToList();
        }

        public void RegisterService<T>(T service) where T : class
        {
            m_services[typeof(T)] = service;
        }

        public void RegisterLexer(ILexer lexer)
        {
            RegisterService<ILexer>(lexer);
        }

        public void RegisterParser(IParser parser)
        {
            RegisterService<IParser>(parser);
        }

        public void RegisterLineCommenter(ILineCommenter lineCommenter)
        {
            RegisterService<ILineCommenter>(lineCommenter);
        }

        public void RegisterOutliner(IOutliner outliner)
        {
            RegisterService<IOutliner>(outliner);
        }
    }
}
