/*
 * Member object with its nodes, loads, a nullable load resistance and an assigned story, plus
 * queries about node connections to other members and contact with stories.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMember : IIsmObject
    {
        IList<IIsmNode> Nodes { get; }
        bool IsNodeConnectedTo(IIsmMember member);
        IList<IIsmMember> NodeConnectedMembers { get; }
        IList<IIsmMemberLoad> Loads { get; }
        IsmLoadResistance? LoadResistance { get; set; }
        IIsmStory Story { get; set; }
        /// <summary>
        /// The story queries come in a Touches form and a TouchesOrOn form, either for one story or
        /// as a list of stories.
        /// </summary>
        bool TouchesStory(IIsmStory story);
        bool TouchesOrOnStory(IIsmStory story);
        IList<IIsmStory> StoriesTouched();
        IList<IIsmStory> StoriesTouchedOrOn();
    }
}
