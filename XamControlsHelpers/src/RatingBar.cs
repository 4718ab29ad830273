/*
 * Shows a rating as a row of tappable star images. Every bindable property routes to UpdateStars.
 * That method first grows or trims the row to MaxRating stars, then sets each star's image and
 * background from Rating. Tapping a star writes its position into Rating, and the property change
 * redraws the row.
 */
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Row of MaxRating stars: the first Rating show FilledImage, the rest Image; tapping the
    /// n-th star sets Rating to n.
    /// </summary>
    public class RatingBar : StackLayout
    {
        /// <summary>
        /// Two-way, so a tap on a star updates a bound view model value.
        /// </summary>
        public static readonly BindableProperty RatingProperty =
            BindableProperty.Create(nameof(Rating), typeof(int), typeof(RatingBar), 0, BindingMode.TwoWay, propertyChanged: OnStarsChanged);

        public static readonly BindableProperty MaxRatingProperty =
            BindableProperty.Create(nameof(MaxRating), typeof(int), typeof(RatingBar), 5, propertyChanged: OnStarsChanged);

        public static readonly BindableProperty ImageProperty =
            BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(RatingBar), null, propertyChanged: OnStarsChanged);

        public static readonly BindableProperty FilledImageProperty =
            BindableProperty.Create(nameof(FilledImage), typeof(ImageSource), typeof(RatingBar), null, propertyChanged: OnStarsChanged);

        public static readonly BindableProperty FillColorProperty =
            BindableProperty.Create(nameof(FillColor), typeof(Color), typeof(RatingBar), Color.Default, propertyChanged: OnStarsChanged);

        public int Rating
        {
            get { return (int)GetValue(RatingProperty); }
            set { SetValue(RatingProperty, value); }
        }

        public int MaxRating
        {
            get { return (int)GetValue(MaxRatingProperty); }
            set { SetValue(MaxRatingProperty, value); }
        }

        public ImageSource Image
        {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }

        public ImageSource FilledImage
        {
            get { return (ImageSource)GetValue(FilledImageProperty); }
            set { SetValue(FilledImageProperty, value); }
        }

        /// <summary>
        /// Background of the filled stars.
        /// </summary>
        public Color FillColor
        {
            get { return (Color)GetValue(FillColorProperty); }
            set { SetValue(FillColorProperty, value); }
        }

        public RatingBar()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 2;
            // Draws the stars at the default values at once, so with MaxRating 5 there are five
            // empty stars before any property is set.
            UpdateStars();
        }

        static void OnStarsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((RatingBar)bindable).UpdateStars();
        }

        void UpdateStars()
        {
            // Stars are removed only from the end and added only at the end. Each remaining star
            // therefore keeps the tap value it got when it was created. A MaxRating of zero or
            // less leaves no stars at all.
            while (Children.Count > MaxRating)
                Children.RemoveAt(Children.Count - 1);
            while (Children.Count < MaxRating)
            {
                // The type is fully qualified because the Image property of this class hides
                // Xamarin.Forms.Image inside it.
                var star = new Xamarin.Forms.Image { Aspect = Aspect.AspectFit };
                // The value is taken before the star is added, so it is the star's 1-based
                // position: the third star created gets value 3.
                var value = Children.Count + 1;
                star.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Rating = value) });
                Children.Add(star);
            }

            for (var i = 0; i < Children.Count; i++)
            {
                var star = (Xamarin.Forms.Image)Children[i];
                // With Rating 3 and 5 stars, indexes 0 to 2 are filled and 3 and 4 are empty. A
                // Rating above MaxRating fills every star, and a Rating of zero or less fills
                // none.
                var filled = i < Rating;
                star.Source = filled ? FilledImage : Image;
                star.BackgroundColor = filled ? FillColor : Color.Default;
            }
        }
    }
}
