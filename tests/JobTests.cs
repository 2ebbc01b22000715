/*
 * Tests the ColonYen program's startup files, version text, option parsing and window behaviour,
 * each inside its own temporary folder. The constructor creates that folder with a C:/ColonYen
 * subfolder and makes it the current directory. Relative paths such as "C:/ColonYen/..." and
 * "error.txt" therefore resolve inside it. Tests call Program.command_line_info,
 * Program.versionText, Numbered and Form1 directly, then check the files written there and the set
 * of open forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColonYen {
   // Each test works in a fresh folder holding C:/ColonYen, the stand-in for drive C: (MONO_IOMAP=all).
   public class JobTests {
      public JobTests() {
         // GetRandomFileName gives each test instance a new folder, so files left by one test
         // cannot satisfy another test's checks.
         string folder=Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
         Directory.CreateDirectory(Path.Combine(folder, "C:", "ColonYen"));
         // The current directory is process-wide, so every relative path in the tests depends on
         // this call running first.
         Directory.SetCurrentDirectory(folder);
      } // constructor

      [Fact]
      public void start_makes_missing_first_run_files_and_keeps_existing_ones() {
         Program.command_line_info();
         foreach (string name in new[] {"ColonYen.txt", "slow.txt", "CMD_PID1.bat", "CMD_PID2.bat", "PS_PID.bat", "BASH_PID.bat"}) {
            Assert.True(File.Exists("C:/ColonYen/"+name), name);
         }
         Assert.Equal("CMD [Start]", File.ReadAllLines("C:/ColonYen/ColonYen.txt")[0]);
         // The first run is expected both to create every listed file and to log a
         // DirectoryNotFoundException to error.txt.
         Assert.Contains("DirectoryNotFoundException", File.ReadAllText("error.txt"));

         File.WriteAllText("C:/ColonYen/ColonYen.txt", "edited");
         // The second run must keep the edited file rather than write the default text again.
         Program.command_line_info();
         Assert.Equal("edited", File.ReadAllText("C:/ColonYen/ColonYen.txt"));

         // With Resources present but empty, the logged failure is expected to change to a
         // FileNotFoundException.
         Directory.CreateDirectory("C:/ColonYen/ColonYen/Resources"); // with no layout.bmp in it
         Program.command_line_info();
         Assert.Contains("FileNotFoundException", File.ReadAllText("error.txt"));
      } // start_makes_missing_first_run_files_and_keeps_existing_ones

      [Fact]
      public void version_text_lists_options_with_comments_only_when_asked() {
         Program.versionText(false);
         // " # " separates an option from its comment, so its absence shows that false leaves
         // comments out.
         Assert.DoesNotContain(" # ", File.ReadAllText("version.txt"));
         Program.versionText(true);
         Assert.Contains("ColonYen -c3   # Move the ColonYen window to Corner-3.", File.ReadAllText("version.txt"));
      } // version_text_lists_options_with_comments_only_when_asked

      [Fact]
      public void numbered_splits_an_option_and_logs_a_missing_number() {
         Numbered c3=new Numbered("-c3");
         Assert.Equal("-c", c3.parameter());
         Assert.Equal(3, c3.number());
         // "-c" has no digits, so number() returns -1 and logs the FormatException checked on the
         // next line.
         Assert.Equal(-1, new Numbered("-c").number());
         Assert.Contains("FormatException", File.ReadAllText("error.txt"));
      } // numbered_splits_an_option_and_logs_a_missing_number

      [Fact]
      public void corner_3_puts_the_window_at_the_working_area_bottom_right() {
         Form1 form1=new Form1(new[] {"-c3"});
         form1.Show();
         Rectangle area=Screen.PrimaryScreen.WorkingArea;
         // Comparing Right and Bottom checks the window's far corner, whatever the window's size.
         Assert.Equal(new Point(area.Right, area.Bottom), new Point(form1.Right, form1.Bottom));
         form1.Close();
      } // corner_3_puts_the_window_at_the_working_area_bottom_right

      [Fact]
      public void where_hides_the_title_until_it_closes() {
         Form1 form1=new Form1(new[] {"-w"});
         form1.Show();
         // Single() fails the test if "-w" opens no Where form or more than one.
         Where where=Application.OpenForms.OfType<Where>().Single();
         White white=Application.OpenForms.OfType<White>().Single();
         Assert.Equal("", form1.Text);
         Assert.False(form1.ShowIcon);

         where.Close();
         // Closing Where is expected to dispose White and to restore Form1's title and icon.
         Assert.True(white.IsDisposed);
         Assert.Equal("ColonYen", form1.Text);
         Assert.True(form1.ShowIcon);
         form1.Close();
      } // where_hides_the_title_until_it_closes

      [Fact]
      public void f3_ending_closes_every_window_as_completed() {
         Form1 form1=new Form1(new[] {"-w"});
         form1.Show();
         form1.ending(true);
         // ending(true) must close Form1 as well, leaving no open forms and an exit code of 0.
         Assert.Empty(Application.OpenForms);
         Assert.Equal(0, Environment.ExitCode);
      } // f3_ending_closes_every_window_as_completed
   } // JobTests
} // ColonYen
