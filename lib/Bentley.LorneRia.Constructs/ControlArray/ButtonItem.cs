/*
 * A control array button: a caption and the action it runs.
 */
namespace Bentley.LorneRia.Constructs.ControlArray
{
    public class ButtonItem : ControlArrayBaseItem
    {
        public string Caption { get; set; }

        public IMethodLinker Action { get; set; }
    }
}
