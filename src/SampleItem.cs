/*
 * Plain data holder for one list entry: an image URI, a title and the page type opened on click.
 */
using System;

namespace SkiaSamples
{
	public class SampleItem
	{
		string _imageSource;
		string _title;
		Type _pageType;

		public string ImageSource
		{
			get { return _imageSource; }
			set { _imageSource = value; }
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public Type PageType
		{
			get { return _pageType; }
			set { _pageType = value; }
		}
	}
}
