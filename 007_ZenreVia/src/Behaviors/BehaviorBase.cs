/*
 * Base behavior that remembers the element it is attached to and copies that element's
 * BindingContext onto itself, so bindings declared on a derived behavior resolve against the
 * element's data, including after that context is replaced.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.Behaviors
{
    public class BehaviorBase<T>: Behavior<T> where T: BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;            
            if (bindable.BindingContext != null)
                BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            // Unsubscribing before clearing AssociatedObject stops the handler from running later
            // and reading the cleared reference.
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }      
    }
}
