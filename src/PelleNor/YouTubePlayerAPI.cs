/*
 * Drives the scriptable YouTube player inside a WebBrowser control. CreatePlayerPage writes a page
 * to a new temp file and returns its path. That page holds the swfobject script passed to the
 * constructor and a StartUp function that embeds the player and, for a positive timelimit, arms a
 * timeout. State changes, errors and timeouts are forwarded to window.external along with the
 * player id. Play and Mute call document-level functions by name through InvokeScript.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PelleNor { 

	class YouTubePlayerAPI {
		/// <summary>
		/// Lets the integer passed by onYouTubePlayerStateChange be cast to a named state, where -1
		/// means not yet started.
		/// </summary>
		public enum PlayerState: int {
			unstarted	= -1,
			ended		= 0,
			playing		= 1,
			paused		= 2,
			buffering	= 3,
			video_cued	= 4,
		}
		private string developerKey;
		private string swfobjScript;

		public YouTubePlayerAPI( string key, string yt_script ) {
			developerKey = key;
			swfobjScript = yt_script;
		}

		public string CreatePlayerPage( int player_id, int width, int height, int timelimit ) {
			// GetTempFileName creates an empty, uniquely named file. The page is written over it,
			// and the caller owns the file from then on.
			string output = Path.GetTempFileName( );

			string jsTimeoutFunc = "";
			string jsTimeout = "";
			// With a timelimit of zero or less, both strings stay empty, so StartUp embeds the
			// player without arming a timer.
			if( 0 < timelimit) {
				jsTimeoutFunc = "var timer_id;function TimeoutNotice() { window.external.onTimeout(" + player_id.ToString( ) + "); }";
				jsTimeout = "timer_id = setTimeout(\"TimeoutNotice()\", " + timelimit.ToString( ) + ");";
			}

			string head = "<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><script type=\"text/javascript\">" + swfobjScript +
						  jsTimeoutFunc +
						  "function onYouTubePlayerStateChange(new_state) { window.external.onYouTubePlayerStateChange(" + player_id.ToString( ) +",new_state); }" +
						  "function onYouTubePlayerError(error_code) { window.external.onYouTubePlayerError(" + player_id.ToString() + ",error_code); }" +

						  "function StartUp() {" +
						  "var params = { allowScriptAccess: \"always\", bgcolor: \"#000000\" };" +
						  "var atts = { id: \"myytplayer\" };" +
						  "swfobject.embedSWF(\"http://gdata.youtube.com/apiplayer?key=" + developerKey + "&enablejsapi=1&playerapiid=" + player_id.ToString( ) + "\", \"ytapiplayer\",\"" + width.ToString() + "\", \"" + height.ToString() + "\", \"8\", null, null, params, atts);" +
						  jsTimeout + 
						  "}" +
						  "</script></head>";
			string body = "<body id=\"page\" text=\"#ADFF2F\" bgcolor=\"#000000\"><div style=\"margin-top:-15px; margin-left:-10px;\"><div id=\"ytapiplayer\">You need Flash player 8+ and JavaScript enabled to view this video.</div></div></body>";

			using( StreamWriter file = new StreamWriter( output ) ) {
				file.Write( "<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">" + head + body + "</html>" );
				file.Close( );
			}

			return output;
		}

		/// <summary>
		/// Returns a page that only loads the swfobject library from a remote URL and contains no
		/// player.
		/// </summary>
		public string LoadPlayerPage( int player_id, int width, int height ) {
			return	"<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\"><head>" +
					"<script src=\"http://swfobject.googlecode.com/svn/tags/rc3/swfobject/src/swfobject.js\" type=\"text/javascript\"></script>" +
					"</head><body id=\"page\" text=\"#ADFF2F\" bgcolor=\"#009999\"></body></html>";
		}

		public void StartUp( WebBrowser control ) {
			control.Document.InvokeScript( "StartUp" );
		}

		public void Play( WebBrowser control, string video_id ) {
			control.Document.InvokeScript( "loadVideoById", new object[] { video_id } );
		}
		
		public void Mute( WebBrowser control, bool new_state ) {
			control.Document.InvokeScript( "mute", new object[] { new_state } );
		}
	}
}
