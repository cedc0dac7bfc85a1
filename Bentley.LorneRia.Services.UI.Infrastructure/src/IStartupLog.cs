/*
 * Takes free-text entries and BeginMethod/EndMethod marks around a MethodBase.
 */
using System.Reflection;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IStartupLog
    {
        void Add(string entry);
        void BeginMethod(MethodBase method);
        void EndMethod();
    }
}
