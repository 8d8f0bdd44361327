using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// The LF Suite Splashscreen
/// </summary>
public class SplashScreen : System.Windows.Forms.Form
{
    /// <summary>
    /// This enum contains the split screen progress bar styles for showing progress.
    /// </summary>
    public enum ProgessbarStyle
    {
        Blocks,
        Marquee,
        Continuous
    }

    #region DLL imports, Constants, Components and Fields

    private const int WM_NCLBUTTONDOWN = 0xA1;
    private const int HTCAPTION = 0x2;
    private const int GWL_EXSTYLE = -20;
    private const int WS_EX_TOOLWINDOW = 0x80;
    private const int WS_EX_APPWINDOW = 0x40000;
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern bool ReleaseCapture();
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    
    [System.Runtime.InteropServices.DllImport("Gdi32.dll")]
    private static extern IntPtr CreateRoundRectRgn
    (
        int nLeftRect,     // x-coordinate of upper-left corner
        int nTopRect,      // y-coordinate of upper-left corner
        int nRightRect,    // x-coordinate of lower-right corner
        int nBottomRect,   // y-coordinate of lower-right corner
        int nWidthEllipse, // width of ellipse
        int nHeightEllipse // height of ellipse
     );

    [System.Runtime.InteropServices.DllImport("Gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern int SetWindowLong(IntPtr window, int index, int value);

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern int GetWindowLong(IntPtr window, int index);

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.PictureBox pbSplashScreen;

    private System.Windows.Forms.ProgressBar pgbProgress;

    private System.Windows.Forms.Label lbMessagetext;

    public System.Windows.Forms.Button btnStop;

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if ( components != null )
            {
                components.Dispose();
            }
    	}
    	base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.pgbProgress = new System.Windows.Forms.ProgressBar();
        this.lbMessagetext = new System.Windows.Forms.Label();
        this.pbSplashScreen = new System.Windows.Forms.PictureBox();
        this.btnStop = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.pbSplashScreen)).BeginInit();
        this.SuspendLayout();
        // 
        // pgbProgress
        // 
        this.pgbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pgbProgress.Location = new System.Drawing.Point(12, 96);
        this.pgbProgress.Name = "pgbProgress";
        this.pgbProgress.Size = new System.Drawing.Size(190, 10);
        this.pgbProgress.Step = 1;
        this.pgbProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
        this.pgbProgress.TabIndex = 1;
        this.pgbProgress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUI_MouseMove);
        // 
        // lbMessagetext
        // 
        this.lbMessagetext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lbMessagetext.Location = new System.Drawing.Point(9, 80);
        this.lbMessagetext.Name = "lbMessagetext";
        this.lbMessagetext.Size = new System.Drawing.Size(192, 13);
        this.lbMessagetext.TabIndex = 2;
        this.lbMessagetext.Text = "Message text";
        this.lbMessagetext.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lbMessagetext.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUI_MouseMove);
        // 
        // pbSplashScreen
        // 
        this.pbSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pbSplashScreen.Location = new System.Drawing.Point(12, 12);
        this.pbSplashScreen.Name = "pbSplashScreen";
        this.pbSplashScreen.Size = new System.Drawing.Size(190, 65);
        this.pbSplashScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbSplashScreen.TabIndex = 0;
        this.pbSplashScreen.TabStop = false;
        this.pbSplashScreen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUI_MouseMove);
        // 
        // btnStop
        // 
        this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnStop.DialogResult = System.Windows.Forms.DialogResult.Abort;
        this.btnStop.Location = new System.Drawing.Point(70, 116);
        this.btnStop.Name = "btnStop";
        this.btnStop.Size = new System.Drawing.Size(75, 23);
        this.btnStop.TabIndex = 3;
        this.btnStop.Text = "Stop";
        this.btnStop.UseVisualStyleBackColor = true;
        // 
        // SplashScreen
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Gainsboro;
        this.ClientSize = new System.Drawing.Size(213, 151);
        this.ControlBox = false;
        this.Controls.Add(this.btnStop);
        this.Controls.Add(this.lbMessagetext);
        this.Controls.Add(this.pgbProgress);
        this.Controls.Add(this.pbSplashScreen);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SplashScreen";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "SplashScreen";
        this.TopMost = true;
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUI_MouseMove);
        ((System.ComponentModel.ISupportInitialize)(this.pbSplashScreen)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    #region Setting/Getting Simple Values

    /// <summary>
    /// Sets/Gets the Step Value by which the Progressbar is incremented by
    /// </summary>
    public int Step
    {
        set
        {
            this.pgbProgress.Step = value;
        }
        get
        {
            return this.pgbProgress.Step;
        }
    }

    /// <summary>
    /// Sets/Gets the Actual Progress value
    /// </summary>
    public int Value
    {
        set
        {
            // Throws ArgumentOutOfRangeException outside 0..Maximum. In Marquee style the value is
            // stored but not drawn.
            this.pgbProgress.Value = value;
        }
        get
        {
            return this.pgbProgress.Value;
        }
    }

    #endregion

    #region  Constructors for the Form

    /// <summary>
    /// Base Constructor
    /// </summary>
    public SplashScreen()
    {
        InitializeComponent();

        // Only when the OS minor version is not 0 are the corners rounded with 15-pixel ellipses;
        // otherwise the form stays rectangular. The region starts at y = 1, so the top pixel row
        // is clipped.
        if (System.Environment.OSVersion.Version.Minor != 0)
        {
            // FromHrgn copies the region, so the native handle is deleted right after.
            IntPtr _region = CreateRoundRectRgn(0, 1, this.Width, this.Height, 15, 15);
            this.Region = Region.FromHrgn(_region);
            DeleteObject(_region);
        }
    }

    /// <summary>
    /// Base Constructor but sets the progressbar style
    /// </summary>
    /// <param name="style">ProgessbarStyle on which the Progressbar style should be based on</param>
    /// <param name="stop">EventHandler</param>
    public SplashScreen(ProgessbarStyle style, System.EventHandler stop)
    {
        InitializeComponent();

        if (System.Environment.OSVersion.Version.Minor != 0)
        {
            IntPtr _region = CreateRoundRectRgn(0, 1, this.Width, this.Height, 15, 15);
            this.Region = Region.FromHrgn(_region);
            DeleteObject(_region);
        }


        if (style == ProgessbarStyle.Marquee)
            this.pgbProgress.Style = ProgressBarStyle.Marquee;
        else if (style == ProgessbarStyle.Continuous)
            this.pgbProgress.Style = ProgressBarStyle.Continuous;
        else
            this.pgbProgress.Style = ProgressBarStyle.Blocks;

        if (stop == null)
            btnStop.Visible = false;

        // A null stop adds no handler and the button stays hidden. Because btnStop has
        // DialogResult.Abort, clicking it also closes a form shown with ShowDialog, which returns
        // Abort.
        this.btnStop.Click += stop;
    }

    /// <summary>
    /// Base Constructor, ProgressbarStyle specified in Constructor and also the Maximum is already set
    /// </summary>
    /// <param name="style">ProgessbarStyle specified</param>
    /// <param name="maximum">Maximum Value for the Progressbar</param>
    /// <param name="stop">EventHandler</param>
    public SplashScreen(ProgessbarStyle style, int maximum, System.EventHandler stop)
    {
        InitializeComponent();

        if (System.Environment.OSVersion.Version.Minor != 0)
        {
            IntPtr _region = CreateRoundRectRgn(0, 1, this.Width, this.Height, 15, 15);
            this.Region = Region.FromHrgn(_region);
            DeleteObject(_region);
        }


        if (style == ProgessbarStyle.Marquee)
            this.pgbProgress.Style = ProgressBarStyle.Marquee;
        else if (style == ProgessbarStyle.Continuous)
            this.pgbProgress.Style = ProgressBarStyle.Continuous;
        else
            this.pgbProgress.Style = ProgressBarStyle.Blocks;

        this.pgbProgress.Maximum = maximum;
        this.pgbProgress.Value = 0;
        this.pgbProgress.Step = 1;

        if (stop == null)
            btnStop.Visible = false;

        this.btnStop.Click += stop;
    }

    /// <summary>
    /// Full Constructor which sets Progressbar Style, Maximum, Value, Step, Text, Image and EventHandler
    /// </summary>
    /// <param name="style">Progressbar Style</param>
    /// <param name="maximum">Maximum Value</param>
    /// <param name="value">Actual Value</param>
    /// <param name="step">Increment Value</param>
    /// <param name="text">Text to display</param>
    /// <param name="img">Image to display</param>
    /// <param name="stop">EventHandler</param>
    public SplashScreen(ProgessbarStyle style,
                        int maximum,
                        int value,
                        int step,
                        string text,
                        System.Drawing.Image img,
                        System.EventHandler stop)
    {
        InitializeComponent();

        if (System.Environment.OSVersion.Version.Minor != 0)
        {
            IntPtr _region = CreateRoundRectRgn(0, 1, this.Width, this.Height, 15, 15);
            this.Region = Region.FromHrgn(_region);
            DeleteObject(_region);
        }

        if (style == ProgessbarStyle.Marquee)
            this.pgbProgress.Style = ProgressBarStyle.Marquee;
        else if (style == ProgessbarStyle.Continuous)
            this.pgbProgress.Style = ProgressBarStyle.Continuous;
        else
            this.pgbProgress.Style = ProgressBarStyle.Blocks;

        // Maximum is set before Value, so a value up to the new maximum is accepted. A negative
        // maximum, or a value outside 0..maximum, throws ArgumentOutOfRangeException.
        this.pgbProgress.Maximum = maximum;
        this.pgbProgress.Value = value;
        this.pgbProgress.Step = step;

        this.pbSplashScreen.Image = img;

        if (stop == null)
            btnStop.Visible = false;

        this.btnStop.Click += stop;

        this.lbMessagetext.Text = text;
    }


    #endregion

    #region Form Event handlers

    /// <summary>
    /// Event Handler for MouseMove event
    /// </summary>
    /// <param name="sender">The object that raised the Event</param>
    /// <param name="e">he EventArgs</param>
    private void GUI_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // This handler is wired to the form, the image, the label and the bar, but not to btnStop,
        // so dragging works anywhere except on the button.
        if (e.Button == MouseButtons.Left)
        {
            ReleaseCapture();
            // Sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a click on
            // a title bar, so the borderless form moves with the mouse. ReleaseCapture must come
            // first, because the control under the mouse holds the capture and the system move
            // loop would not start otherwise.
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }
    }

    #endregion

    #region Special Functions for the Form

    /// <summary>
    /// Increments the Progressbar by a certain value
    /// </summary>
    /// <param name="value">Amount by which the Progressbar should be incremented by</param>
    public void Increment(int value)
    {
        // Increment and PerformStep throw InvalidOperationException while the style is Marquee.
        // Marquee is the designer default, so after the parameterless constructor SetStyle must be
        // called first. The result is clamped to 0..Maximum.
        this.pgbProgress.Increment(value);
        // Refresh repaints at once, so progress shows even while the calling thread keeps working
        // without returning to the message loop.
        this.pgbProgress.Refresh();
    }

    /// <summary>
    /// Sets the Message in the Label
    /// </summary>
    /// <param name="message">The Message to set in the Label</param>
    public void SetText(string message)
    {
        this.lbMessagetext.Text = message;
        this.lbMessagetext.Refresh();        
    }

    /// <summary>
    /// Performs one "step"
    /// </summary>
    public void PerformStep()
    {
        this.pgbProgress.PerformStep();
        this.pgbProgress.Refresh();
    }

    /// <summary>
    /// Sets the Style for the Progressbar
    /// </summary>
    /// <param name="style">The Style for the Progressbar</param>
    public void SetStyle(ProgessbarStyle style)
    {
        // Any value other than Marquee or Continuous, including an undefined cast value, falls
        // back to Blocks.
        if (style == ProgessbarStyle.Marquee)
            this.pgbProgress.Style = ProgressBarStyle.Marquee;
        else if (style == ProgessbarStyle.Continuous)
            this.pgbProgress.Style = ProgressBarStyle.Continuous;
        else
            this.pgbProgress.Style = ProgressBarStyle.Blocks;

        this.pgbProgress.Refresh();
    }

    /// <summary>
    /// Sets the Maximumvalue for the Progressbar
    /// </summary>
    /// <param name="maximum">The Maximum Value </param>
    public void SetMaximum(int maximum)
    {
        // If the new maximum is below the current value, the value is lowered to it.
        this.pgbProgress.Maximum = maximum;
    }

    /// <summary>
    /// Sets the Image to display
    /// </summary>
    /// <param name="img">The Image to display</param>
    public void SetImage(System.Drawing.Image img)
    {
        this.pbSplashScreen.Image = img;
        pbSplashScreen.Refresh();
    }

    /// <summary>
    /// Sets the EventHandler for the Stop Button
    /// </summary>
    /// <param name="stop">The Event Handler for the Stop Button</param>
    public void SetStopEventHandler(System.EventHandler stop)
    {
        // Each call adds another handler, so the stop action runs once per registration. This does
        // not show a button that a constructor hid for a null handler.
        this.btnStop.Click += stop;
    }

    /// <summary>
    /// Setup function, all values can be transfered at once
    /// </summary>
    /// <param name="style">Progressbar Style</param>
    /// <param name="maximum">Maximum value</param>
    /// <param name="value">Actual value</param>
    /// <param name="step">Incrementation value</param>
    /// <param name="text">Text to display</param>
    /// <param name="img">Image to display</param>
    /// <param name="stop">Cancel EventHandler</param>
    public void Setup(ProgessbarStyle style,
        int maximum,
        int value,
        int step,
        string text,
        System.Drawing.Image img,
        System.EventHandler stop)
    {
        if (style == ProgessbarStyle.Marquee)
            this.pgbProgress.Style = ProgressBarStyle.Marquee;
        else if (style == ProgessbarStyle.Continuous)
            this.pgbProgress.Style = ProgressBarStyle.Continuous;
        else
            this.pgbProgress.Style = ProgressBarStyle.Blocks;

        this.pgbProgress.Maximum = maximum;
        this.pgbProgress.Value = value;
        this.pgbProgress.Step = step;

        this.pbSplashScreen.Image = img;

        this.lbMessagetext.Text = text;
        // Like SetStopEventHandler, this adds to earlier handlers rather than replacing them and
        // leaves the button's visibility unchanged.
        this.btnStop.Click += stop;
        this.Refresh();
    }
    
    #endregion
}
