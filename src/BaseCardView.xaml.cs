/*
 * Gives card views a Canvas base with a CardBackground brush dependency property that defaults to
 * white and passes each change on to a per-instance hook that subclasses can override.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Poker.Cards.Views
{
    public class BaseCardView : Canvas
    {
        static BaseCardView()
        {
            // AffectsRender re-renders the view when a different brush is assigned, while
            // SubPropertiesDoNotAffectRender means editing the assigned brush itself, such as its
            // color, does not.
            CardBackgroundProperty = DependencyProperty.Register(
                    name: "CardBackground",
                    propertyType: typeof(Brush),
                    ownerType: typeof(BaseCardView),
                    typeMetadata: new FrameworkPropertyMetadata(
                        defaultValue: new SolidColorBrush(Colors.White),
                        flags: FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender,
                        propertyChangedCallback: new PropertyChangedCallback(OnCardBackgroundChanged)));
        }

        public static readonly DependencyProperty CardBackgroundProperty;

        private static void OnCardBackgroundChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            var view = (BaseCardView)dependencyObject;
            // The static callback forwards to the instance so subclasses react by overriding
            // OnBackgroundChanged.
            view.OnBackgroundChanged(args);
        }

        /// <summary>
        /// Does nothing here; args holds the old and new brushes.
        /// </summary>
        protected virtual void OnBackgroundChanged(DependencyPropertyChangedEventArgs args)
        {
        }

        public Brush CardBackground
        {
            get { return (Brush)GetValue(CardBackgroundProperty); }
            set { SetValue(CardBackgroundProperty, value); }
        }
    }
}
