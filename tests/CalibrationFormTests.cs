using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The form's jobs, clicked as a user would. One class, so that xunit runs them one at a time.
/// </summary>
public class CalibrationFormTests
{
    // Each reading in file order: its text box, or its bar, its label and the bar's factor.
    static readonly string[] Readings =
    {
        "Reading01Box", "Reading02Box", "Reading03Box",
        "Reading04Bar Reading04Label 8000", "Reading05Bar Reading05Label 16000",
        "Reading06Bar Reading06Label 2000",
        "Reading07Box", "Reading08Box", "Reading09Box",
        "Reading10Bar Reading10Label 4000", "Reading11Bar Reading11Label 25000",
        "Reading12Bar Reading12Label 13000",
        "Reading13Box", "Reading14Box", "Reading15Box",
        "Reading16Bar Reading16Label 2000", "Reading17Bar Reading17Label 8000",
        "Reading18Bar Reading18Label 8000",
        "Reading19Box", "Reading20Box", "Reading21Box",
        "Reading22Bar Reading22Label 20000", "Reading23Bar Reading23Label 13000",
        "Reading24Bar Reading24Label 16000"
    };

    static float Reading(int i)
    {
        return (i + 1) / 32f;
    }

    // A file of the first count readings, as floats.
    static string WriteReadings(int count)
    {
        string path = Path.GetTempFileName();
        using (BinaryWriter bw = new BinaryWriter(File.Create(path)))
        {
            for (int i = 0; i < count; i++)
            {
                bw.Write(Reading(i));
            }
        }
        return path;
    }

    static CalibrationForm Open()
    {
        CalibrationForm form = new CalibrationForm();
        form.Show();
        return form;
    }

    static T Get<T>(Form form, string name)
    {
        return (T)typeof(CalibrationForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static T Find<T>(Control parent, Func<T, bool> match) where T : Control
    {
        foreach (Control c in parent.Controls)
        {
            T found = c as T;
            if (found == null || !match(found))
            {
                found = Find(c, match);
            }
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    // Clicks the button, and when its file dialog opens, enters path and presses accept. Returns the
    // file name that the dialog suggested. Whatever is still open after 20 seconds is closed, so a
    // test never hangs on a dialog.
    static string ClickThroughDialog(Form form, string button, string path, string accept)
    {
        string suggested = null;
        DateTime deadline = DateTime.Now.AddSeconds(20);
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
        {
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    Button ok = Find<Button>(dialog, b => b.Text == accept);
                    if (DateTime.Now > deadline)
                    {
                        dialog.Close();
                    }
                    else if (ok != null && suggested == null)
                    {
                        // The file name box; the file type box beside it is a drop-down list.
                        ComboBox name = Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        suggested = name.Text;
                        name.Text = path;
                        ok.PerformClick();
                    }
                }
            };
            timer.Start();
            Find<Button>(form, b => b.Text == button).PerformClick();
        }
        return suggested;
    }

    [Fact]
    public void LoadShowsEachReading()
    {
        using (CalibrationForm form = Open())
        {
            ClickThroughDialog(form, "Load", WriteReadings(24), "Open");

            for (int i = 0; i < 24; i++)
            {
                string[] names = Readings[i].Split(' ');
                string shown = Reading(i).ToString("0.00#");
                if (names.Length == 1)
                {
                    Assert.Equal(shown, Get<TextBox>(form, names[0]).Text);
                }
                else
                {
                    Assert.Equal(Convert.ToInt32(Reading(i) * int.Parse(names[2])), Get<TrackBar>(form, names[0]).Value);
                    Assert.Equal(shown, Get<Label>(form, names[1]).Text);
                }
            }
            Assert.True(Get<CheckBox>(form, "LoadedCheckBox").Checked);
            Assert.Equal("File is loaded", Get<Label>(form, "StatusLabel").Text);
        }
    }

    [Fact]
    public void LoadOfShortFileFails()
    {
        using (CalibrationForm form = Open())
        {
            ClickThroughDialog(form, "Load", WriteReadings(10), "Open");

            Assert.Equal("Unable to load file", Get<Label>(form, "StatusLabel").Text);
            Assert.False(Get<CheckBox>(form, "LoadedCheckBox").Checked);

            // 2 is past every slider's range.
            string outOfRange = Path.GetTempFileName();
            File.WriteAllBytes(outOfRange, Enumerable.Repeat(BitConverter.GetBytes(2f), 24).SelectMany(b => b).ToArray());
            ClickThroughDialog(form, "Load", outOfRange, "Open");

            Assert.Equal("Unable to load file", Get<Label>(form, "StatusLabel").Text);
        }
    }

    [Fact]
    public void SaveSuggestsNameAndWritesReadingsInFileOrder()
    {
        using (CalibrationForm form = Open())
        {
            string loaded = WriteReadings(24);
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            Get<TextBox>(form, "NameBox").Text = "car1";
            ClickThroughDialog(form, "Load", loaded, "Open");

            Assert.Equal("car1_", ClickThroughDialog(form, "Save", saved, "Save"));
            Assert.True(Get<Label>(form, "StatusLabel").Visible);
            Assert.Equal(File.ReadAllBytes(loaded), File.ReadAllBytes(saved));
        }
    }

    // Waits up to 20 seconds for a window of type T, opened on another thread, and closes it there.
    static bool CloseWhenOpen<T>() where T : Form
    {
        for (int i = 0; i < 200; i++)
        {
            T window = Application.OpenForms.OfType<T>().FirstOrDefault(w => w.IsHandleCreated);
            if (window != null)
            {
                Assert.True(window.InvokeRequired);
                window.Invoke(new MethodInvoker(window.Close));
                return true;
            }
            Thread.Sleep(100);
        }
        return false;
    }

    [Fact]
    public void StartOpensCalibrationForm()
    {
        Thread program = new Thread(() => typeof(CalibrationForm).Assembly.EntryPoint.Invoke(null, null));
        program.Start();

        Assert.True(CloseWhenOpen<CalibrationForm>());
        program.Join();
    }

    [Fact]
    public void RunOpensWorkerOnItsOwnThread()
    {
        using (CalibrationForm form = Open())
        {
            Find<Button>(form, b => b.Text == "Run").PerformClick();

            Assert.True(CloseWhenOpen<WorkerStarter>());
        }
    }
}
