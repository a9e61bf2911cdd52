/*
 * Holds details for one media item. For online videos, length in seconds comes from the
 * length_seconds column of a data row. Local files store their full path and leave length at zero.
 */
using System.Data;

namespace PelleNor {
	class MediaDetail {
		public uint		length;
	}

	class YouTubeVideoDetail : MediaDetail {
		public string	id;

		public YouTubeVideoDetail( DataRow data ) {
			id = data[ "id" ].ToString( );
			length = uint.Parse( data[ "length_seconds" ].ToString( ) );
		}
	}

	class LocalFileDetail : MediaDetail {
		public string		location;

		public LocalFileDetail( string fullpath_filename ) {
			location = fullpath_filename;
			length = 0;
		}
	}

	class LocalVideoDetail : LocalFileDetail{
		public LocalVideoDetail( string fullpath_filename ) : base( fullpath_filename ) {
		}
	}

	class LocalPictureDetail: LocalFileDetail {
		public LocalPictureDetail( string fullpath_filename ) : base( fullpath_filename ) {
		}
	}

}
