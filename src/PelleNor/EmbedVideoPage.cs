/*
 * Builds self-contained HTML pages that play a URL through an embedded ActiveX player object or
 * show it as an image, and computes a size that fits media into a parent area. Scripts in the
 * pages report events back through window.external, passing the player id, so the host must expose
 * onTimeout and, for the player page, the state-change callback. StartUp runs the page's own
 * StartUp function, which arms the timeout where the page defines one.
 */
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace PelleNor {
	static class EmbedVideoPage {
		public static void StartUp( WebBrowser control ) {
			control.Document.InvokeScript( "StartUp" );
		}

		/// <summary>
		/// Scales by the smaller of the two ratios so the child fits inside the parent and keeps
		/// its aspect ratio. For example, a 400x400 child in an 800x600 parent gives ratios 2 and
		/// 1.5, so the result is 600x600. The int casts drop any fraction.
		/// </summary>
		public static Size GetFillSize( int parent_width, int parent_height, int child_width, int child_height ) {
			float w_ratio = ( float )parent_width / child_width;
			float h_ratio = ( float )parent_height / child_height;

			if( w_ratio <= h_ratio ) {
				return new Size( ( int )( child_width * w_ratio ), ( int )( child_height * w_ratio ) );
			}
			else {
				return new Size( ( int )( child_width * h_ratio ), ( int )( child_height * h_ratio ) );
			}
		}

		public static string GetViewPageByWMP( int player_id, string url, int width, int height, bool mute, int timelimit ) {
			string muteValue = "";
			if( mute ) {
				muteValue = "<PARAM name=\"volume\" value=\"0\">";
			}

			string timeoutFunc = "";
			// A timelimit of zero or less leaves the timer script out, so no timeout is reported.
			if( 0 < timelimit ) {
				timeoutFunc = "var timer_id;function StartUp() { timer_id = setTimeout(\"TimeoutNotice()\", " + timelimit.ToString() + "); }" +
							  "function TimeoutNotice() { window.external.onTimeout(" + player_id.ToString() + "); }";
			}

			return "<HTML><HEAD></HEAD><BODY text=\"#ADFF2F\" bgcolor=\"#000000\"><OBJECT ID=\"Player\"" + 
						  "style=\"margin-top:-15px; margin-left:-10px;\" width=\"" + width.ToString( ) + "\" height=\"" + height.ToString( ) +
						  "\" classid=\"CLSID:6BF52A52-394A-11d3-B153-00C04F79FAA6\">" +
						  "<PARAM name=\"url\" value=\"" + WebUtility.HtmlEncode( url ) + "\">" +
						  "<PARAM name=\"autoStart\" value=\"true\">" +
						  "<PARAM name=\"uiMode\" value=\"none\">" +
						  muteValue +
						  "</OBJECT>" +
						  "<SCRIPT LANGUAGE = \"JScript\">" + timeoutFunc +
						  "function NotifyStateChange(new_state) { window.external.onWindowsMediaPlayerStateChange(" + player_id.ToString() + ",new_state); }" +
						  "</SCRIPT>" +
						  "<SCRIPT LANGUAGE = \"JScript\"  FOR = Player EVENT = playStateChange(NewState)>NotifyStateChange(NewState);</SCRIPT></BODY></HTML>";
		}

		public static string GetViewPageByIMG( int player_id, string url, int width, int height, int timelimit ) {
			string script = "var timer_id;function StartUp() { timer_id = setTimeout(\"TimeoutNotice()\", " + timelimit.ToString( ) + "); }" +
							"function TimeoutNotice() { window.external.onTimeout(" + player_id.ToString( ) + "); }";

			// The URL is HTML-encoded because it sits inside an attribute value. Unlike the player
			// page, this page always writes the timer script, whatever the timelimit.
			return "<html><head><script type=\"text/javascript\">" + script + "</script></head>" +
				   "<body id=\"page\" text=\"#ADFF2F\" bgcolor=\"#000000\"><div style=\"margin-top:-15px; margin-left:-10px;\">" +
				   "<Img Src=\"" + WebUtility.HtmlEncode( url ) + "\" Width=\"" + width.ToString() + "\" Height=\"" + height.ToString() + "\"> </div></body></html>";
		}
	}
}
