/*
 * A list cell whose Switch_OnToggled handler re-raises each switch toggle through the public
 * Toggled delegate, with the cell itself as sender.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    public partial class CourseBookSwitchCell : ViewCell
    {
        public EventHandler<ToggledEventArgs> Toggled;//绑定这事件

        public CourseBookSwitchCell()
        {
            InitializeComponent();
        }

        void Switch_OnToggled(object sender, ToggledEventArgs e)
        {
            Toggled?.Invoke(this, e);
        }
    }
}
