/*
 * Starts a Windows Forms tool that reads its command-line options, makes sure default setup files
 * exist under C:\ColonYen, and then shows a small main window. Program.Main gathers the arguments,
 * handling -p, -V and -VC at once by exiting, and passes the rest to Form1. Form1's Load splits
 * each option with Numbered into a text part and trailing digits: "-c" moves the window to a
 * corner and "-w" opens Where. Where is a half-transparent overlay covering the primary screen
 * that shows cursor coordinates in its title, with a small borderless White form at its top-left.
 * While Where is open, Form1's icon and title are hidden, and they are restored when Where closes.
 * Error and Numbered write failures to error.txt, replacing its previous contents each time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ColonYen {
   /// <summary>
   /// Records one message and writes it to error.txt, so that only the most recent message survives
   /// in the file.
   /// </summary>
   internal class Error {
      #region "Fields and constants"
      private const bool NO_APPENDING=false;
      private const string EMPTY="";
      private const string ERROR_TEXT="error.txt";
      #endregion

      #region "Interface"
      /// <summary>
      /// Writes the text to error.txt in the system's default ANSI encoding. If the file cannot be
      /// written, the exception is sent to standard error instead, so logging never stops the
      /// caller.
      /// </summary>
      public static void handler(string messages) {
         try {
            StreamWriter sw=new StreamWriter(ERROR_TEXT, NO_APPENDING, Encoding.Default);
            sw.WriteLine(messages);
            sw.Close();}
         catch (IOException e) {
            Console.Error.WriteLine(e.ToString());}
      } // handler
      #endregion

      #region "Fields and constants"
      /// <summary>
      /// Holds the text given to the constructor; info returns it unchanged.
      /// </summary>
      private string messages=EMPTY;
      #endregion

      #region "Interface"
      public Error(string m) {
         messages=m;
         handler(messages); // This will overwrite anything from a previous ColonYen.exe run.
      } // constructor

      public string info() {
         return messages;
      } // info
      #endregion
   } // Error

   /// <summary>
   /// The main window, 300 by 200 client pixels. It acts on the options collected by Program and
   /// owns the process exit code.
   /// </summary>
   public class Form1 : Form {
      #region "Fields and constants"
      private const int COMPLETED=0;
      private const int NOT_COMPLETED=1;
      private const string COLON_YEN="ColonYen";

      private System.ComponentModel.IContainer components=null;
      /// <summary>
      /// Flipped by negateWhere each time a Where overlay is opened or closed, so it is true while
      /// one is showing.
      /// </summary>
      private bool where_open=false;
      /// <summary>
      /// Up to twenty entries; unused slots are empty strings, which parse to parameter "" and
      /// match no case below.
      /// </summary>
      private string[] options;
      #endregion

      #region "Designer-generated code"
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      } // Dispose for Form1

      private void InitializeComponent() {
         SuspendLayout();
         // 
         // Form1
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         ClientSize=new System.Drawing.Size(300, 200);
         Name="Form1";
         Text=COLON_YEN;
         Load+=new EventHandler(Form1_Load);
         ResumeLayout(false);
      } // InitializeComponent for Form1
      #endregion

      #region "Interface"
      /// <summary>
      /// The options are only stored here; Form1_Load reads them once the window loads.
      /// </summary>
      public Form1(string[] o) {
         InitializeComponent();
         options=o;
      } // constructor

      /// <summary>
      /// Acts on the options in order, so repeated "-c" options leave the window at the last corner
      /// given, and each "-w" opens another overlay.
      /// </summary>
      private void Form1_Load(object sender, EventArgs e) {
         foreach (string option in options) {
            // For "-c3" the parameter is "-c" and the number is 3; "-w" has no digits, so its
            // parameter is "-w".
            Numbered numbered=new Numbered(option);
            switch (numbered.parameter()) {
               case "-c": // Move the ColonYen window to Corner-N.
                  corner(numbered.number());
                  break;
               case "-w": // Show where the cursor is.
                  // The height passed in is the screen height minus the working-area height, e.g.
                  // 1080-1040=40 for a 40-pixel taskbar at the top or bottom. A taskbar at the
                  // side gives 0.
                  Where where=new Where();
                  where.info(this, Screen.PrimaryScreen.Bounds.Height-Screen.PrimaryScreen.WorkingArea.Height);
                  where.Show();
                  negateWhere();
                  break;
            }
         } // options
      } // Form1_Load

      /// <summary>
      /// Places the window flush against a corner of the primary screen's working area, so a top or
      /// bottom taskbar is never covered. Numbering runs clockwise from top-left as 1; any other n,
      /// including -1 from a failed conversion, leaves the window where it is.
      /// </summary>
      private void corner(int n) {
         Rectangle area=Screen.PrimaryScreen.WorkingArea;
         switch (n) {
            case 1:
               Location=new Point(area.Left, area.Top);
               break;
            case 2:
               Location=new Point(area.Right-Width, area.Top);
               break;
            case 3:
               // With a working area of 1920x1040 and a 316x239 window, corner 3 gives (1604,
               // 801).
               Location=new Point(area.Right-Width, area.Bottom-Height);
               break;
            case 4:
               Location=new Point(area.Left, area.Bottom-Height);
               break;
         }
      } // corner

      public void negateWhere() {
         where_open=!where_open;
      } // negateWhere

      /// <summary>
      /// Sets the process exit code to 0 for a completed task or 1 otherwise, then closes every
      /// form through Application.Exit.
      /// </summary>
      public void ending(bool completed) {
         Environment.ExitCode=completed ? COMPLETED : NOT_COMPLETED;
         Application.Exit();
      } // ending
      #endregion
   } // Form1

   /// <summary>
   /// A full-width, half-opaque, topmost overlay. Moving the mouse over it shows the position in
   /// its title; Escape closes it and F3 ends the program.
   /// </summary>
   public class Where : Form {
      #region "Fields and constants"
      // Boolean constants
      private const bool TASK_COMPLETED=true;
      
      // Other constants
      private const int BORDER=3;
      private const int CORNER_HEIGHT=10;
      private const int CORNER_WIDTH=70;
      private const int TITLE_BAR_HEIGHT=25; // The top of the form window where the title and X are located.
      private const string COLON_YEN="ColonYen";
      private const string EMPTY="";

      private System.ComponentModel.IContainer components=null;
      /// <summary>
      /// Set by info; used on closing and by F3, so info must run before the overlay can close or
      /// take keys.
      /// </summary>
      private Form1 form1;
      /// <summary>
      /// Subtracted from the screen height so the overlay stops above a bottom taskbar.
      /// </summary>
      private int task_bar_height;
      /// <summary>
      /// Created on load and closed together with the overlay.
      /// </summary>
      private White background;
      #endregion

      #region "Designer-generated code"
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      } // Dispose

      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Where));
         SuspendLayout();
         // 
         // Where
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         BackColor = System.Drawing.SystemColors.Window;
         ClientSize=new System.Drawing.Size(1427, 841);
         ForeColor = System.Drawing.SystemColors.Window;
         FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         Icon = ((Icon)(resources.GetObject("$this.Icon")));
         KeyPreview=true;
         MaximizeBox=false;
         MinimizeBox=false;
         Name="Where";
         Opacity=0.5;
         StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         Text = "Where";
         Load+=new EventHandler(Where_Load);
         KeyUp+=new System.Windows.Forms.KeyEventHandler(Where_KeyUp);
         FormClosing+=new FormClosingEventHandler(Where_FormClosing);
         MouseMove+=new System.Windows.Forms.MouseEventHandler(Where_MouseMove);
         ResumeLayout(false);
      } // InitializeComponent
      #endregion

      #region "Interface"
      /// <summary>
      /// Must be called before Show, because Where_Load reads the taskbar height. It blanks Form1's
      /// icon and title; Where_FormClosing puts them back.
      /// </summary>
      public void info(Form1 f, int t) {
         form1=f;
         form1.ShowIcon=false;
         form1.Text=EMPTY;
         task_bar_height=t;
      } // info
      #endregion

      #region "Interface"
      public Where() {
         InitializeComponent();
      } // constructor

      /// <summary>
      /// Sizes the overlay to the whole primary screen minus the taskbar height and pins it at
      /// (0,0). This lets client mouse positions be turned into screen positions by fixed offsets.
      /// </summary>
      private void Where_Load(object sender, EventArgs e) {
         int height, width;
         Rectangle rectangle=Screen.PrimaryScreen.Bounds;
         // For a 1920x1080 screen with t=40, the overlay becomes 1920 wide and 1040 high.
         height=rectangle.Height-task_bar_height;
         width=Screen.PrimaryScreen.Bounds.Width;

         // Shown first so the 98x25 white patch sits at the screen's top-left, in the area the
         // overlay's title bar covers.
         background=new White();
         background.Show();
         Left=0;
         Top=0;
         Width=width; // The TaskBar is typically at the bottom of the screen
                      // and on homes with two screens, in the primary screen.
                      // In business settings where users use one screen, the
                      // TaskBar may be located at the top or on the left or right
                      // of the screen, in the primary screen.
         Height=height;
         TopMost=true;
         KeyPreview=true;
      } // Where_Load

      /// <summary>
      /// Mouse positions are relative to the client area, so the border width and the title-bar
      /// height are added to approximate screen coordinates. This holds only because the form sits
      /// at (0,0).
      /// </summary>
      private void Where_MouseMove(object sender, MouseEventArgs e) {
         int x=e.X+BORDER;
         int y=e.Y+TITLE_BAR_HEIGHT;
         // A client point (100, 50) shows as "103, 75".
         Text=x.ToString()+", "+y.ToString();
         Refresh();
      } // Where_MouseMove

      /// <summary>
      /// Runs for Escape, the close box, or Application.Exit. It closes the white patch, toggles
      /// Form1's where_open back, and restores its icon and "ColonYen" title.
      /// </summary>
      private void Where_FormClosing(object sender, FormClosingEventArgs e) {
         background.Close();
         form1.negateWhere();
         form1.ShowIcon=true;
         form1.Text=COLON_YEN;
      } // Where_FormClosing

      /// <summary>
      /// KeyPreview lets the form see these keys even when a child control has focus. All other
      /// keys are ignored.
      /// </summary>
      private void Where_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
         if (e.KeyCode==Keys.Escape) {
            Close();
            return;
         } // Escape code

         if (e.KeyCode==Keys.F3) { // F3 code
            // Ends the whole application with exit code 0.
            form1.ending(TASK_COMPLETED);
            return;
         } // TASK_COMPLETED code
      } // Where_KeyUp
      #endregion
   } // Where

   /// <summary>
   /// A borderless 98x25 window-coloured patch that Where shows at the top-left corner of the
   /// screen.
   /// </summary>
   public class White : Form {
      #region "Fields and constants"
      private const int WHITE_HEIGHT=25;
      private const int WHITE_WIDTH=98;
      private System.ComponentModel.IContainer components=null;
      #endregion

      #region "Designer-generated code"
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      } // Dispose for White

      private void InitializeComponent() {
         SuspendLayout();
         // 
         // White
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         BackColor = System.Drawing.SystemColors.Window;
         ClientSize=new System.Drawing.Size(WHITE_WIDTH, WHITE_HEIGHT);
         ForeColor = System.Drawing.SystemColors.Window;
         FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
         Name="White";
         StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         Text = "White";
         Load+=new EventHandler(White_Load);
         ResumeLayout(false);
      } // InitializeComponent for White
      #endregion

      #region "Interface"
      public White() {
         InitializeComponent();
      } // constructor

      /// <summary>
      /// Sets position and size again on load, because StartPosition is Manual and the location is
      /// not set anywhere else.
      /// </summary>
      private void White_Load(object sender, EventArgs e) {
         Left=0;
         Top=0;
         Width=WHITE_WIDTH;
         Height=WHITE_HEIGHT;
      } // White_Load
      #endregion
   } // White

   /// <summary>
   /// Splits an option such as "-c3" into a non-digit prefix and trailing digits. It can also split
   /// once more after dropping one final character.
   /// </summary>
   internal class Numbered {
      #region "Fields and constants"
      private const int NOT_CONVERTED=-1;
      private const int NOT_FOUND=-1;
      private const int TRIMMING=1;
      private const string ERROR_TEXT="error.txt";
      private const string N_0TO9="0123456789";
      
      /// <summary>
      /// True only after trimmed_sequence found digits before the last character; it switches
      /// parameter and subnumber to the trimmed parts.
      /// </summary>
      private bool trimmed=false;
      private int a_length;
      private int non_number_length;
      private int span;
      private int trimmed_sequence_length;
      private string f;
      private string ft;
      private string pt;
      private string s;
      private string st;
      /// <summary>
      /// Counts the digits at the start of the string, stopping at the first non-digit: "12ab"
      /// gives 2, and "" gives 0.
      /// </summary>
      private int leadingNumbers(string full) {
         int length=full.Length;
         int i, j;
         for (i=0; i<length; i++) {
            string S=full.Substring(i, 1);
            j=N_0TO9.IndexOf(S);
            if (j < 0) {
               break;
            }
         }
         return i;
      } // leadingNumbers

      /// <summary>
      /// Converts a digit string to int, returning -1 on failure. "99999999999" overflows and "" is
      /// a format error, so both give -1 and write the exception to error.txt.
      /// </summary>
      private int sequence_to_integer(string s) {
         int result=NOT_CONVERTED;
         try {
            result=Convert.ToInt32(s);
         }
         catch (Exception e) when (e is FormatException || e is OverflowException) {
            // File.CreateText replaces any earlier error.txt.
            StreamWriter sw=File.CreateText(ERROR_TEXT);
            sw.WriteLine(e.ToString());
            sw.Close();
         }
         return result;
      } // sequence_to_integer

      /// <summary>
      /// Counts digits from the end: "-c12" gives 2, "123" gives 3, and "-w" gives 0.
      /// </summary>
      private int trailingNumbers(string full) {
         int length=full.Length;
         int i, j;
         for (i=0; i<length; i++) {
            j=length-1-i;
            string S=full.Substring(j, 1);
            j=N_0TO9.IndexOf(S);
            if (j < 0) {
               break;
            }
         } // loop
         return i;
      } // trailingNumbers
      #endregion

      #region "Interface"
      /// <summary>
      /// Drops the last character of the prefix and looks for digits before it. For "-x12a", pt is
      /// "-x12", so st becomes "12" and ft becomes "-x", and the method returns true. Without
      /// digits there, it returns false and parameter keeps the full prefix.
      /// </summary>
      public bool trimmed_sequence() {
         // An empty prefix (option "" or all digits) cannot be trimmed, so the current flag is
         // returned.
         if (f.Length < TRIMMING) {
            return trimmed;
         }
         trimmed_sequence_length=f.Length-TRIMMING;
         pt=f.Substring(0, trimmed_sequence_length);
         trimmed=true;

         int span2=trailingNumbers(pt);
         if (span2 == 0) {
            trimmed=false;
            return trimmed;
         }

         span=span2;
         non_number_length=trimmed_sequence_length-span;
         st=pt.Substring(non_number_length);
         ft=pt.Substring(0, non_number_length);
         return true;
      } // trimmed_sequence

      /// <summary>
      /// For "-t37": span is 2, s is "37" and f is "-t". For "-s-": span is 0, s is "" and f is
      /// "-s-".
      /// </summary>
      public Numbered(string a) {
         trimmed=false;
         a_length=a.Length;
         span=trailingNumbers(a);
         non_number_length=a_length-span;
         s=a.Substring(non_number_length);
         f=a.Substring(0, non_number_length);
      } // constructor

      /// <summary>
      /// Returns the trimmed prefix only after a successful trimmed_sequence call.
      /// </summary>
      public string parameter() {
         if (trimmed) {
            return ft;
         }
         return f;
      } // parameter

      /// <summary>
      /// Converts the trailing digits; with none, s is "" and the result is -1.
      /// </summary>
      public int number() {
         return sequence_to_integer(s);
      } // number

      /// <summary>
      /// Gives -1 unless trimmed_sequence succeeded.
      /// </summary>
      public int subnumber() {
         int result=NOT_FOUND;
         if (trimmed) {
            result=sequence_to_integer(st);
         }
         return result;
      } // subnumber
      #endregion
   } // Numbered

   internal static class Program {
      /// <summary>
      /// The main entry point for the application.
      /// </summary>
      [STAThread]
      static void Main() {
         // Options are read and the files set up before any window exists, so -p, -V and -VC exit
         // without showing a form.
         string[] options=command_line_info();
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         Application.Run(new Form1(options));
      } // Main

      /// <summary>
      /// Collects up to twenty arguments, leaving out any containing "ColonYen.exe" (normally the
      /// executable path at index 0). For "ColonYen.exe -c3 -w" it returns {"-c3", "-w", "", ...}.
      /// It then creates any default files that are missing.
      /// </summary>
      public static string[] command_line_info() {
         int i=0;
         int j;
         string coloncommand="C:\\ColonYen\\ColonYen.txt";
         string[] arguments=Environment.GetCommandLineArgs();
         // The array size caps the number of kept options; the check in the loop stops collecting
         // once it is full.
         string[] cmd_line_n={"", "", "", "", "", "", "",
                              "", "", "", "", "", "", "",
                              "", "", "", "", "", ""};

         foreach (string s in arguments) {
            if (i >= cmd_line_n.Length) break; // Take only useful commands.
            j=s.IndexOf("ColonYen.exe");
            if (j < 0) {
               switch (s) {
                  case "-p": // open ColonYen.pdf.
                     Process process=new Process();
                     process.StartInfo.FileName="C:\\ColonYen\\ColonYen.pdf";
                     process.Start();
                     // Exits immediately with code 0, so no later arguments are read and no files
                     // are checked.
                     Environment.Exit(0);
                     break;
                  case "-VC": // Version with comments. 2020-07-30
                     versionText(true);
                     Environment.Exit(0);
                     break;
                  case "-V": // Version without comments. 2020-07-30.
                     versionText(false);
                     Environment.Exit(0);
                     break;
                  default:
                     // Only the default branch advances i, so handled switches and the executable
                     // path take no slot.
                     cmd_line_n[i++]=s;
                     break;
               }
            }
         } // Command line

         #region "First time reading download"
         // If ColonYen.txt doesn't exist, use WriteLine to create ColonYen.txt
         // with the first line containing, "CMD [Start]."
         //
         // Written in 2020-07-13.

         try {
            // Opening a reader only tests that the file exists; a FileNotFoundException leads to
            // creating it with defaults.
            StreamReader readtxt=new StreamReader(coloncommand, Encoding.Default);
            readtxt.Close();
         }
         catch (FileNotFoundException e) {
            // Each logged failure replaces error.txt, so after several missing files only the last
            // one's exception remains.
            Error.handler(e.ToString());

            // Seven lines, beginning with the "CMD [Start]" header line.
            StreamWriter writetxt=File.CreateText("C:\\ColonYen\\ColonYen.txt");
            writetxt.WriteLine("CMD [Start]");
            writetxt.WriteLine(1000);
            writetxt.WriteLine("C:\\ColonYen");
            writetxt.WriteLine(0);
            writetxt.WriteLine(493);
            writetxt.WriteLine(492);
            writetxt.WriteLine(5000);
            writetxt.Close();
         }
         #endregion "Row 1"

         #region "Second time reading download"
         try {
            // The default slow.txt holds four lines, each a number, a '#' and a command text.
            StreamReader read_slow=new StreamReader("C:\\ColonYen\\slow.txt", Encoding.Default);
            read_slow.Close();
         }
         catch (FileNotFoundException e) {
            Error.handler(e.ToString());

            StreamWriter write_slow=File.CreateText("C:\\ColonYen\\slow.txt");
            write_slow.WriteLine("600 # TASKLIST /?");
            write_slow.WriteLine("600 # VER");
            write_slow.WriteLine("600 # TASKLIST | FINDSTR \"cmd.exe\"");
            write_slow.WriteLine("600 # bash, cmd, java, powershell");
            write_slow.Close();
         }
         #endregion "Row 2"

         #region "Third, fourth, and fifth time reading the download."
         try {
            // Each batch file, when run, saves the TASKLIST lines matching one executable into a
            // .txt file of the same base name.
            StreamReader reader3=new StreamReader("C:\\ColonYen\\CMD_PID1.bat", Encoding.Default); // Can the program find CMD_PID1.bat?
            reader3.Close();
         }
         catch (FileNotFoundException e) {
            Error.handler(e.ToString());

            StreamWriter write_slow=File.CreateText("C:\\ColonYen\\CMD_PID1.bat");
            write_slow.WriteLine("TASKLIST | FINDSTR \"cmd.exe\" > C:\\ColonYen\\CMD_PID1.txt");
            write_slow.Close();
         }
         
         try {
            StreamReader reader4=new StreamReader("C:\\ColonYen\\CMD_PID2.bat", Encoding.Default); // Can the program find CMD_PID2.bat?
            reader4.Close();
         }
         catch (FileNotFoundException e) {
            Error.handler(e.ToString());

            StreamWriter write_slow=File.CreateText("C:\\ColonYen\\CMD_PID2.bat");
            write_slow.WriteLine("TASKLIST | FINDSTR \"cmd.exe\" > C:\\ColonYen\\CMD_PID2.txt");
            write_slow.Close();
         }

         try {
            StreamReader reader5=new StreamReader("C:\\ColonYen\\PS_PID.bat", Encoding.Default); // Can the program find PS_PID.bat?
            reader5.Close();
         }
         catch (FileNotFoundException e) {
            Error.handler(e.ToString());

            StreamWriter write_slow=File.CreateText("C:\\ColonYen\\PS_PID.bat");
            write_slow.WriteLine("TASKLIST | FINDSTR \"powershell.exe\" > C:\\ColonYen\\PS_PID.txt");
            write_slow.Close();
         }

         // This is required only if the user is working with the Linux Subsystem with bash.exe on Windows 10.
         try {
            StreamReader reader6=new StreamReader("C:\\ColonYen\\BASH_PID.bat", Encoding.Default); // Can the program find BASH_PID.bat?
            reader6.Close();
         }
         catch (FileNotFoundException e) {
            Error.handler(e.ToString());

            StreamWriter write_slow=File.CreateText("C:\\ColonYen\\BASH_PID.bat");
            write_slow.WriteLine("TASKLIST | FINDSTR \"bash.exe\" > C:\\ColonYen\\BASH_PID.txt");
            write_slow.Close();
         }
         #endregion "Rows 3 to 6"

         #region "Checking for the presence of layout.bmp"
         // A text reader can open a bitmap here because nothing is read; only existence matters.
         try {
            StreamReader layout=new StreamReader("C:\\ColonYen\\layout.bmp", Encoding.Default);
            layout.Close();
         }
         catch (FileNotFoundException e) {
            Error.handler(e.ToString());
            try {
               // Copies the bitmap from the Resources folder. If the source or its folder is
               // missing, that error is logged instead.
               File.Copy("C:\\ColonYen\\ColonYen\\Resources\\layout.bmp","C:\\ColonYen\\layout.bmp");
            }
            catch (IOException f) when (f is DirectoryNotFoundException || f is FileNotFoundException) {
               Error.handler(f.ToString());
            }
         }
         #endregion "Row 7"
         // Unused slots stay as empty strings, which Form1_Load ignores.
         return cmd_line_n;
      } // command_line_info

      /// <summary>
      /// Writes version.txt in the current working directory, replacing any earlier copy. It lists
      /// the version and the option forms, with a short explanation after each one when comments is
      /// true.
      /// </summary>
      public static void versionText(bool comments) {
         StreamWriter version=File.CreateText("version.txt"); // Version 2020-07-30.
         version.Write("ColonYen C# Version ");
         version.WriteLine(1.02);
         version.WriteLine(" ");
         if (comments) {
            version.WriteLine("ColonYen -b25  # 25 lines and a scroll bar");
            version.WriteLine("ColonYen -c3   # Move the ColonYen window to Corner-3.");
            version.WriteLine("ColonYen -e25  # 25 lines");
            version.WriteLine("ColonYen -p    # PDF help ");
            version.WriteLine("ColonYen -s-   # manual start ");
            version.WriteLine("ColonYen -t37  # Wait for 37 milliseconds. ");
            version.WriteLine("ColonYen -w    # Show where the cursor is. ");
            version.WriteLine("ColonYen -V    # version ");
            version.WriteLine("ColonYen -VC   # version with comments ");
         } else {
            version.WriteLine("ColonYen -b25  ");
            version.WriteLine("ColonYen -c3   ");
            version.WriteLine("ColonYen -e25  ");
            version.WriteLine("ColonYen -p    ");
            version.WriteLine("ColonYen -s-   ");
            version.WriteLine("ColonYen -t37  ");
            version.WriteLine("ColonYen -w    ");
            version.WriteLine("ColonYen -V    ");
            version.WriteLine("ColonYen -VC   ");
         }
         version.Close();
      }
   } // Program
} // ColonYen
