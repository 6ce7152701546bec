/*
 * Groups thumbnail images under one label, with each entry in images being an
 * IResponseVideoGetAllThumbnailsImages.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swagger
{
	public class IResponseVideoGetAllThumbnails
	{
		private string _label;

		private List<IResponseVideoGetAllThumbnailsImages> _images;

		public string label { get { return _label; } set { _label = value; } }
		public List<IResponseVideoGetAllThumbnailsImages> images { get { return _images; } set { _images = value; } }
	}
}
