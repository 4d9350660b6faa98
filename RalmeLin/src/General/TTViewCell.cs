/*
 * Builds single-line text cells for lists, binding the label text to a caller-given path with
 * caller-chosen alignment and 10-unit side margins. Optionally, a thin divider line is drawn under
 * the text.
 */
using System;
using RalmeLin.Constant;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace RalmeLin.General
{
	public static class TTViewCell
	{
		/// <summary>
		/// BindPath is the binding path on each item. When useDivider is false, the label itself
		/// becomes the cell's view, with no divider.
		/// </summary>
		public static DataTemplate getTextTemplate(TextAlignment AlignText, String BindPath, bool useDivider = false)
		{
			return new DataTemplate(() =>
			{
				CustomLabel bodyDetailTemplateLabel = new CustomLabel()
				{
					NumberOfLines = 1,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					TextColor = ColorExt.titleTextColor,
					HorizontalTextAlignment = AlignText,
					Margin = new Thickness(10, 0, 10, 0)
				};
				bodyDetailTemplateLabel.SetBinding(Label.TextProperty, BindPath);

				if (useDivider)
				{
					Grid grid = new Grid()
					{
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Padding = 0
					};
					StackLayout lineMargin = new StackLayout
					{
						Padding = 0,
						HeightRequest = 1,
						VerticalOptions = LayoutOptions.End,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						BackgroundColor = Color.White,
						Spacing = 0,
						Orientation = StackOrientation.Horizontal
					};
					// Both children sit in the grid's single cell, so the 1-unit BoxView aligned
					// to the end overlaps the bottom edge of the label area and serves as a
					// divider.
					grid.Children.Add(bodyDetailTemplateLabel);
					grid.Children.Add(new BoxView { VerticalOptions = LayoutOptions.End, HeightRequest = 1, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = ColorExt.footerDividerColor });
					return new CustomViewCell
					{
						View = grid,
						SelectedBackgroundColor = ColorExt.lvDefaultColor
					};
				}
				else
				{
					return new CustomViewCell
					{
						View = bodyDetailTemplateLabel,
						SelectedBackgroundColor = ColorExt.lvDefaultColor
					};
				}
			});
		}
	}
}
