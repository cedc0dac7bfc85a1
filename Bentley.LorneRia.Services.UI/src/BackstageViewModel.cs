/*
 * Supplies the backstage structure that the view binds to; it is requested once from the backstage
 * service in the constructor and held in a read-only field.
 */
using Bentley.LorneRia.Constructs.Backstage;
using Bentley.LorneRia.Services.UI.Infrastructure;
using Microsoft.Practices.Prism.Mvvm;

namespace Bentley.LorneRia.Services.UI
{
    public class BackstageViewModel: BindableBase, IBackstageViewModel
    {
        private readonly BackstageStructure m_structure;

        public BackstageViewModel(IBackstageService backstageService)
        {
            this.m_structure = backstageService.Structure();
        }

        public BackstageStructure Structure
        {
            get { return this.m_structure; }
        }
    }
}
