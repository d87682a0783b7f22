using System.Drawing;
using System.Windows.Forms;

partial class CalibrationForm
{
    private System.ComponentModel.IContainer Components = null;
    // The folder the program starts from; the dialogs open in its DownForce folder.
    private string DataFolder = Application.StartupPath;
    private SaveFileDialog SaveDialog;
    private OpenFileDialog OpenDialog;
    private Label StatusLabel;
    private CheckBox LoadedCheckBox;
    private TextBox NameBox;
    private TextBox Reading01Box;
    private TextBox Reading02Box;
    private TextBox Reading03Box;
    private TrackBar Reading04Bar;
    private Label Reading04Label;
    private TrackBar Reading05Bar;
    private Label Reading05Label;
    private TrackBar Reading06Bar;
    private Label Reading06Label;
    private TextBox Reading07Box;
    private TextBox Reading08Box;
    private TextBox Reading09Box;
    private TrackBar Reading10Bar;
    private Label Reading10Label;
    private TrackBar Reading11Bar;
    private Label Reading11Label;
    private TrackBar Reading12Bar;
    private Label Reading12Label;
    private TextBox Reading13Box;
    private TextBox Reading14Box;
    private TextBox Reading15Box;
    private TrackBar Reading16Bar;
    private Label Reading16Label;
    private TrackBar Reading17Bar;
    private Label Reading17Label;
    private TrackBar Reading18Bar;
    private Label Reading18Label;
    private TextBox Reading19Box;
    private TextBox Reading20Box;
    private TextBox Reading21Box;
    private TrackBar Reading22Bar;
    private Label Reading22Label;
    private TrackBar Reading23Bar;
    private Label Reading23Label;
    private TrackBar Reading24Bar;
    private Label Reading24Label;

    // The 24 readings, in the file's order.
    private float
        Reading01Value, Reading02Value, Reading03Value, Reading04Value,
        Reading05Value, Reading06Value, Reading07Value, Reading08Value,
        Reading09Value, Reading10Value, Reading11Value, Reading12Value,
        Reading13Value, Reading14Value, Reading15Value, Reading16Value,
        Reading17Value, Reading18Value, Reading19Value, Reading20Value,
        Reading21Value, Reading22Value, Reading23Value, Reading24Value;

    public CalibrationForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        SaveDialog = new SaveFileDialog();
        OpenDialog = new OpenFileDialog();
        StatusLabel = new Label();
        LoadedCheckBox = new CheckBox();
        NameBox = new TextBox();
        Button RunButton = new Button();
        Button SaveButton = new Button();
        Button LoadButton = new Button();
        Reading01Box = new TextBox();
        Reading02Box = new TextBox();
        Reading03Box = new TextBox();
        Reading04Bar = new TrackBar();
        Reading04Label = new Label();
        Reading05Bar = new TrackBar();
        Reading05Label = new Label();
        Reading06Bar = new TrackBar();
        Reading06Label = new Label();
        Reading07Box = new TextBox();
        Reading08Box = new TextBox();
        Reading09Box = new TextBox();
        Reading10Bar = new TrackBar();
        Reading10Label = new Label();
        Reading11Bar = new TrackBar();
        Reading11Label = new Label();
        Reading12Bar = new TrackBar();
        Reading12Label = new Label();
        Reading13Box = new TextBox();
        Reading14Box = new TextBox();
        Reading15Box = new TextBox();
        Reading16Bar = new TrackBar();
        Reading16Label = new Label();
        Reading17Bar = new TrackBar();
        Reading17Label = new Label();
        Reading18Bar = new TrackBar();
        Reading18Label = new Label();
        Reading19Box = new TextBox();
        Reading20Box = new TextBox();
        Reading21Box = new TextBox();
        Reading22Bar = new TrackBar();
        Reading22Label = new Label();
        Reading23Bar = new TrackBar();
        Reading23Label = new Label();
        Reading24Bar = new TrackBar();
        Reading24Label = new Label();
        Reading01Box.Location = new Point(12, 12);
        Reading02Box.Location = new Point(232, 12);
        Reading03Box.Location = new Point(452, 12);
        Reading04Bar.Location = new Point(12, 62);
        Reading04Bar.Maximum = 8000;
        Reading04Bar.TickStyle = TickStyle.None;
        Reading04Label.Location = new Point(122, 74);
        Reading05Bar.Location = new Point(232, 62);
        Reading05Bar.Maximum = 16000;
        Reading05Bar.TickStyle = TickStyle.None;
        Reading05Label.Location = new Point(342, 74);
        Reading06Bar.Location = new Point(452, 62);
        Reading06Bar.Maximum = 2000;
        Reading06Bar.TickStyle = TickStyle.None;
        Reading06Label.Location = new Point(562, 74);
        Reading07Box.Location = new Point(12, 112);
        Reading08Box.Location = new Point(232, 112);
        Reading09Box.Location = new Point(452, 112);
        Reading10Bar.Location = new Point(12, 162);
        Reading10Bar.Maximum = 4000;
        Reading10Bar.TickStyle = TickStyle.None;
        Reading10Label.Location = new Point(122, 174);
        Reading11Bar.Location = new Point(232, 162);
        Reading11Bar.Maximum = 25000;
        Reading11Bar.TickStyle = TickStyle.None;
        Reading11Label.Location = new Point(342, 174);
        Reading12Bar.Location = new Point(452, 162);
        Reading12Bar.Maximum = 13000;
        Reading12Bar.TickStyle = TickStyle.None;
        Reading12Label.Location = new Point(562, 174);
        Reading13Box.Location = new Point(12, 212);
        Reading14Box.Location = new Point(232, 212);
        Reading15Box.Location = new Point(452, 212);
        Reading16Bar.Location = new Point(12, 262);
        Reading16Bar.Maximum = 2000;
        Reading16Bar.TickStyle = TickStyle.None;
        Reading16Label.Location = new Point(122, 274);
        Reading17Bar.Location = new Point(232, 262);
        Reading17Bar.Maximum = 8000;
        Reading17Bar.TickStyle = TickStyle.None;
        Reading17Label.Location = new Point(342, 274);
        Reading18Bar.Location = new Point(452, 262);
        Reading18Bar.Maximum = 8000;
        Reading18Bar.TickStyle = TickStyle.None;
        Reading18Label.Location = new Point(562, 274);
        Reading19Box.Location = new Point(12, 312);
        Reading20Box.Location = new Point(232, 312);
        Reading21Box.Location = new Point(452, 312);
        Reading22Bar.Location = new Point(12, 362);
        Reading22Bar.Maximum = 20000;
        Reading22Bar.TickStyle = TickStyle.None;
        Reading22Label.Location = new Point(122, 374);
        Reading23Bar.Location = new Point(232, 362);
        Reading23Bar.Maximum = 13000;
        Reading23Bar.TickStyle = TickStyle.None;
        Reading23Label.Location = new Point(342, 374);
        Reading24Bar.Location = new Point(452, 362);
        Reading24Bar.Maximum = 16000;
        Reading24Bar.TickStyle = TickStyle.None;
        Reading24Label.Location = new Point(562, 374);
        NameBox.Location = new Point(12, 412);
        RunButton.Location = new Point(232, 410);
        RunButton.Text = "Run";
        RunButton.Click += new System.EventHandler(OnRunButtonClick);
        SaveButton.Location = new Point(322, 410);
        SaveButton.Text = "Save";
        SaveButton.Click += new System.EventHandler(OnSaveButtonClick);
        LoadButton.Location = new Point(412, 410);
        LoadButton.Text = "Load";
        LoadButton.Click += new System.EventHandler(OnLoadButtonClick);
        LoadedCheckBox.Location = new Point(12, 442);
        LoadedCheckBox.Text = "Loaded";
        StatusLabel.Location = new Point(232, 446);
        StatusLabel.Size = new Size(200, 23);
        StatusLabel.Visible = false;
        ClientSize = new Size(672, 480);
        Text = "Calibration";
        Controls.AddRange(new Control[]
        {
            NameBox, RunButton, SaveButton,
            LoadButton, LoadedCheckBox, StatusLabel,
            Reading01Box, Reading02Box, Reading03Box,
            Reading04Bar, Reading04Label, Reading05Bar,
            Reading05Label, Reading06Bar, Reading06Label,
            Reading07Box, Reading08Box, Reading09Box,
            Reading10Bar, Reading10Label, Reading11Bar,
            Reading11Label, Reading12Bar, Reading12Label,
            Reading13Box, Reading14Box, Reading15Box,
            Reading16Bar, Reading16Label, Reading17Bar,
            Reading17Label, Reading18Bar, Reading18Label,
            Reading19Box, Reading20Box, Reading21Box,
            Reading22Bar, Reading22Label, Reading23Bar,
            Reading23Label, Reading24Bar, Reading24Label
        });
    }
}
