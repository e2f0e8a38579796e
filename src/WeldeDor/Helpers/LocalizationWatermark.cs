/*
 * This attached property localizes a TextBox placeholder from markup. Each change of Uid on a
 * TextBox looks up the new key through InternationalizationLogic and writes the result into
 * Watermark.
 */
using Avalonia;
using Avalonia.Controls;
using WeldeDor.Logic;

namespace WeldeDor.Helpers
{
    /// <summary>
    /// Attached Uid: sets the TextBox's Watermark to the string of that key.
    /// </summary>
    public class LocalizationWatermark : AvaloniaObject
    {
        public static readonly AttachedProperty<string> UidProperty =
            AvaloniaProperty.RegisterAttached<LocalizationWatermark, TextBox, string>("Uid");

        static LocalizationWatermark()
        {
            // The handler fires only when Uid changes. The watermark is not refreshed later unless
            // Uid is set to a different value.
            UidProperty.Changed.AddClassHandler<TextBox>((box, e) => box.Watermark = InternationalizationLogic.GetString((string)e.NewValue));
        }

        public static string GetUid(TextBox element) => element.GetValue(UidProperty);
        public static void SetUid(TextBox element, string value) => element.SetValue(UidProperty, value);
    }
}
