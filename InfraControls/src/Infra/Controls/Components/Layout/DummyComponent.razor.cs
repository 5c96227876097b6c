/*
 * Component that renders only its ChildContent fragment and adds no element or markup of its own
 * around it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Infra.Controls.Components.Layout
{
    public class DummyComponent : ComponentBase
    {

        [Parameter] 
        public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddContent(0, ChildContent);
        }

    }
}
