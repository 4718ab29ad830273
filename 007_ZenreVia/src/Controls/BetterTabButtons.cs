using System;
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    // The BetterTabButtons is just a stacklayout, but you need it for the naming in Xaml to be correct.
    public class BetterTabButtons : StackLayout
    {

    }

    // The BetterTabButton is just a basic button, with a Clicked event it will choose the current tab.  It must be within BetterTabButtons within
    // the Children
    public class BetterTabButton : Button
    {
        public BetterTabButton()
        {
            this.Clicked += ThisTabButtonClicked;
        }

        public void ThisTabButtonClicked(System.Object s, System.EventArgs e)
        {
            // Throws unless the grandparent is a BetterTabs, so the null check only guards the
            // return value.
            BetterTabs tabs = validParentTabs();
            if (tabs == null)
            {
                return;
            }

            tabs.SelectedTabButton = this;
        }

        private BetterTabs validParentTabs()
        {
            // Exact type match: a subclass of BetterTabs as grandparent is rejected. The button
            // must sit directly in BetterTabButtons, which sits directly in BetterTabs.
            if ((this.Parent != null) && (this.Parent.Parent!=null) && (this.Parent.Parent.GetType()) == typeof(BetterTabs))
            {
                return (BetterTabs)this.Parent.Parent;
            }
            else
            {
                throw new Exception("Grandparent of a TabButton must be a Tabs");
            }
        }

    }
}
