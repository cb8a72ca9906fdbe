/*
 * Turns an int count into Visibility for XAML bindings, showing an element only for a positive
 * count.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace irSetupDiffer.Converters;

/// <summary>
/// An int above 0 gives Visible, anything else Collapsed.
/// </summary>
public class IntGreaterThanZeroToVisibilityConverter : IValueConverter
{
	/// <summary>
	/// Null or a boxed non-int value fails the pattern, so it gives Collapsed.
	/// </summary>
	public object Convert(object value, Type targetType, object parameter, string language) =>
		value is int count && count > 0 ? Visibility.Visible : Visibility.Collapsed;

	/// <summary>
	/// Works one way only, so a two-way binding that writes back throws.
	/// </summary>
	public object ConvertBack(object value, Type targetType, object parameter, string language) =>
		throw new NotSupportedException();
}
