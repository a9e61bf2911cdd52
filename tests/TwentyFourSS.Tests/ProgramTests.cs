/*
 * Runs the program's entry point with command-line switches and checks which message boxes appear,
 * including those from the unhandled-exception handlers. Reach.MessageBoxes records and closes
 * each box so no test waits on one.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TwentyFourSS.Tests
{
    public class ProgramTests : SettingsReset
    {
        static void Main(params string[] args)
        {
            // The array is wrapped so it becomes Main's single string-array argument instead of
            // being spread as separate ones.
            Reach.CallStatic(typeof(Program), "Main", new object[] { args });
        }

        [Fact]
        public void PreviewExitsWithNoWindow()
        {
            // The preview switch returns with no box and no window left open.
            Assert.Empty(Reach.MessageBoxes(() => Main("/p")));
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void BadSwitchShowsTheErrorNamingIt()
        {
            var shown = Reach.MessageBoxes(() => Main("/x:12"));

            // The message names only the part before the colon, /x, not its value.
            Assert.Equal(new[] { "コマンド ライン引数が無効です。|コマンド ライン引数が無効です :/x" }, shown);
        }

        [Fact]
        public void UnexpectedErrorsReachTheErrorMessage()
        {
            var shown = Reach.MessageBoxes(() => {
                Main("/p");
                // Main has installed the handler, so raising a UI-thread exception afterwards
                // shows boxes naming the handler and the message.
                Application.OnThreadException(new InvalidOperationException("UI thread failed"));
            });
            Assert.NotEmpty(shown);
            Assert.All(shown, text => Assert.Contains("MainThreadUnhandledException", text));
            Assert.All(shown, text => Assert.Contains("UI thread failed", text));

            shown = Reach.MessageBoxes(() => Program.ThreadUnhandledException(
                null, new UnhandledExceptionEventArgs(new InvalidOperationException("worker failed"), false)));
            // Calling the worker handler directly shows exactly one box.
            Assert.Single(shown);
            Assert.Contains("ThreadUnhandledException", shown[0]);
            Assert.Contains("worker failed", shown[0]);
        }
    }
}
