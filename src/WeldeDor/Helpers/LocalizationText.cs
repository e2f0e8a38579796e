/*
 * This attached property localizes a TextBlock from markup. Each change of Uid on a TextBlock
 * looks up the new key through InternationalizationLogic and writes the result into Text.
 */
using Avalonia;
using Avalonia.Controls;
using WeldeDor.Logic;

namespace WeldeDor.Helpers
{
    /// <summary>
    /// Attached Uid: sets the TextBlock's Text to the string of that key.
    /// </summary>
    public class LocalizationText : AvaloniaObject
    {
        public static readonly AttachedProperty<string> UidProperty =
            AvaloniaProperty.RegisterAttached<LocalizationText, TextBlock, string>("Uid");

        static LocalizationText()
        {
            // The handler fires only when Uid changes. Text is not refreshed later unless Uid is
            // set to a different value.
            UidProperty.Changed.AddClassHandler<TextBlock>((block, e) => block.Text = InternationalizationLogic.GetString((string)e.NewValue));
        }

        public static string GetUid(TextBlock element) => element.GetValue(UidProperty);
        public static void SetUid(TextBlock element, string value) => element.SetValue(UidProperty, value);
    }
}
