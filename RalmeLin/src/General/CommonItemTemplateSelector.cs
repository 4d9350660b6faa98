/*
 * Chooses between two list-cell layouts for each item: items with a non-blank image source get an
 * icon-plus-label cell, and all others get a label-only cell. Both templates are built once in the
 * constructor, so every selection returns one of the same two instances. Both bind the same item
 * properties for text, font, background and clickability.
 */
using System;
using RalmeLin.Constant;
using Xamarin.Forms;

namespace RalmeLin.General
{
	public class CommonItemTemplateSelector : DataTemplateSelector
	{
		public DataTemplate IconTemplate { get; }
		public DataTemplate TextTemplate { get; }
		/// <summary>
		/// Width and height, in layout units, of the square icon in the icon template; it is read
		/// each time that template's factory creates a cell.
		/// </summary>
		int iconHeight = 20;

		public CommonItemTemplateSelector()
		{
			IconTemplate = getIconTemplate();
			TextTemplate = getTextTemplate();
		}

		/// <summary>
		/// The item must be an Item. An empty or whitespace-only imageSource counts as having no
		/// icon, so such items get the text template.
		/// </summary>
		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			if (!String.IsNullOrWhiteSpace(((Item)item).imageSource))
			{
				return IconTemplate;
			}

			return TextTemplate;
		}

		DataTemplate getIconTemplate()
		{
			return new DataTemplate(() =>
			{
				CustomLabel bodyLabel = new CustomLabel()
				{
					NumberOfLines = 1,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					TextColor = ColorExt.titleTextColor,
				};
				bodyLabel.SetBinding(Label.TextProperty, "name");
				bodyLabel.SetBinding(Label.FontAttributesProperty, "fontAttributes");

				Image bodyIcon = new Image
				{
					Aspect = Aspect.AspectFit,
					HeightRequest = iconHeight,
					WidthRequest = iconHeight,
					HorizontalOptions = LayoutOptions.Center
				};
				bodyIcon.SetBinding(Image.SourceProperty, "imageSource");

				// The grid hosts the centred row and carries the per-item background colour bound
				// from bgColor.
				Grid grid = new Grid();
				grid.Children.Add(new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.Center,
					Children = { bodyIcon, bodyLabel }
				});

				grid.SetBinding(VisualElement.BackgroundColorProperty, "bgColor");

				CustomViewCell viewcell = new CustomViewCell
				{
					View = grid,
					SelectedBackgroundColor = ColorExt.lvDefaultColor
				};

				// When isItemClickable is false the cell is disabled and does not respond to
				// selection.
				viewcell.SetBinding(Cell.IsEnabledProperty, "isItemClickable");
				return viewcell;
			});
		}

		DataTemplate getTextTemplate()
		{
			return new DataTemplate(() =>
			{
				Label bodyLabel = new Label
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					TextColor = ColorExt.titleTextColor,
					MaxLines = 1,
					HorizontalTextAlignment = TextAlignment.Center
				};
				bodyLabel.SetBinding(Label.TextProperty, "name");
				bodyLabel.SetBinding(Label.FontAttributesProperty, "fontAttributes");

				Grid grid = new Grid();
				grid.Children.Add(new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.Center,
					Children = { bodyLabel }
				});

				grid.SetBinding(VisualElement.BackgroundColorProperty, "bgColor");

				CustomViewCell viewcell = new CustomViewCell
				{
					View = grid,
					SelectedBackgroundColor = ColorExt.lvDefaultColor
				};

				viewcell.SetBinding(Cell.IsEnabledProperty, "isItemClickable");

				return viewcell;
			});
		}
	}
}
