/*
 * Queries the YouTube REST interface for featured videos or for videos with a given tag, and turns
 * the XML reply into video detail objects. The developer id given at construction is appended to
 * each request. It also builds an HTML page that embeds one video as a Flash object.
 */
using System.IO;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace PelleNor {
    class YouTubeAPI {
		private string developerId;

		public YouTubeAPI( string id ) {
		    developerId = id;
		}

		public YouTubeVideoDetail[] GetFeaturedList( ) {
			string uri = "http://youtube.com/api2_rest?method=youtube.videos.list_featured&dev_id=" + developerId;
			return GetListRecord( uri );
		}

		public YouTubeVideoDetail[] GetListByKeyword( string keyword ) {
			string uri = "http://youtube.com/api2_rest?method=youtube.videos.list_by_tag&dev_id=" + developerId + "&tag=" + WebUtility.UrlEncode( keyword );
			return GetListRecord( uri );
		}

		/// <summary>
		/// Reads the reply into a DataSet, which maps repeated video elements to rows of a "video"
		/// table. Returns null when the reply has no such table. Otherwise it returns one detail
		/// per row, in reply order.
		/// </summary>
		private YouTubeVideoDetail[] GetListRecord( string uri ) {
			WebRequest	req = WebRequest.Create( uri );
			WebResponse res = req.GetResponse( );

			DataSet data = new DataSet( );
			using( res ) {
				data.ReadXml( res.GetResponseStream( ) );
			}

			DataTable tbl = data.Tables[ "video" ];
			if( tbl == null ) {
				return null;
			}

			YouTubeVideoDetail[] list = new YouTubeVideoDetail[ tbl.Rows.Count ];
			for( int i = 0; i < tbl.Rows.Count; i++ ) {
				list[ i ] = new YouTubeVideoDetail( tbl.Rows[ i ] );
			}

			return list;
		}

		public string GetViewPage( string video_id , int width , int height ) {
		    return "<HTML><HEAD></HEAD><BODY text=\"#ADFF2F\" bgcolor=\"#000000\"><OBJECT style=\"margin-top:-15px; margin-left:-10px;\" width=\"" + width.ToString() + "\" height=\"" + height.ToString() + "\" type=\"application/x-shockwave-flash\"><PARAM name=\"movie\" value=\"http://www.youtube.com/v/" + WebUtility.HtmlEncode( video_id ) + "&autoplay=1&rel=0&disablekb=1&egm=1\"></PARAM><PARAM name=\"wmode\" value=\"transparent\"></PARAM></OBJECT></BODY></HTML>";
		}

	}

}
