/*
 * Design-time support for LoadingContainer: after the base initialization, it makes the
 * container's ContentPanel editable in the designer under that name, so controls can be placed
 * inside it.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;


namespace LorbeVan.Core
{
    internal class TestUserControlDesigner : ParentControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            EnableDesignMode((this.Control as LoadingContainer).ContentPanel, "ContentPanel");

        }
    }
}
