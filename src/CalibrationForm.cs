using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

public partial class CalibrationForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Application.Run gives this thread its own message loop, so the worker window runs
    /// independently of the calling form.
    /// </summary>
    public static void RunWorker()
    {
        Application.Run(new WorkerStarter());
    }

    private void OnRunButtonClick(object sender, System.EventArgs e)//界面按钮响应事件
    {
        // Threads are foreground by default, so the process stays alive until the worker window
        // closes.
        new Thread(RunWorker).Start();//调起新窗口
    }

    private void OnPlaceholderClick(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Writes the 24 readings as floats to the chosen file, overwriting it if it exists.
    /// </summary>
    private void OnSaveButtonClick(object sender, System.EventArgs e)
    {
        SaveDialog.InitialDirectory = DataFolder + "\\DownForce";
        // The suggested name is the name box's text followed by an underscore.
        SaveDialog.FileName = NameBox.Text + "_";

        if(SaveDialog.ShowDialog() == DialogResult.OK)
        {
            try
            {

                // FileMode.Create truncates an existing file, so a resave never leaves stale bytes
                // past the 24 values.
                FileStream fs = new FileStream(SaveDialog.FileName, FileMode.Create, FileAccess.Write);
                BinaryWriter bw = new BinaryWriter(fs);
                // Each float takes 4 bytes, so a saved file is 96 bytes. This order is the file
                // format: it must stay identical to the read order in OnLoadButtonClick, or values
                // land in the wrong fields.
                bw.Write(Reading01Value);
                bw.Write(Reading02Value);
                bw.Write(Reading03Value);
                bw.Write(Reading04Value);
                bw.Write(Reading05Value);
                bw.Write(Reading06Value);
                bw.Write(Reading07Value);
                bw.Write(Reading08Value);
                bw.Write(Reading09Value);
                bw.Write(Reading10Value);
                bw.Write(Reading11Value);
                bw.Write(Reading12Value);
                bw.Write(Reading13Value);
                bw.Write(Reading14Value);
                bw.Write(Reading15Value);
                bw.Write(Reading16Value);
                bw.Write(Reading17Value);
                bw.Write(Reading18Value);
                bw.Write(Reading19Value);
                bw.Write(Reading20Value);
                bw.Write(Reading21Value);
                bw.Write(Reading22Value);
                bw.Write(Reading23Value);
                bw.Write(Reading24Value);
                bw.Close();
                fs.Close();
                StatusLabel.Visible = true;
                StatusLabel.Text = "File is saved";
            }
            catch(Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)//故意设计的输出语句，用于查看错误
            {
                StatusLabel.Visible = true;
                StatusLabel.Text = "Unable to save file";
            }
            

        }
        else
        {
            StatusLabel.Visible = false;
        }

    }

    /// <summary>
    /// Reads the 24 floats back in save order and shows each in its text box, or in its slider and
    /// label.
    /// </summary>
    private void OnLoadButtonClick(object sender, System.EventArgs e)
    {
        OpenDialog.InitialDirectory = DataFolder + "\\DownForce";
        if (OpenDialog.ShowDialog() == DialogResult.OK)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(OpenDialog.FileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                // A file shorter than 96 bytes makes ReadSingle throw EndOfStreamException, which
                // is an IOException. The handler below catches it, but readings already read keep
                // their new values.
                Reading01Value = br.ReadSingle();
                // "0.00#" shows two to three decimals, e.g. 1.5 as "1.50" and 0.1234 as "0.123".
                Reading01Box.Text = Reading01Value.ToString("0.00#");
                // Refresh repaints at once, so the new value shows before the rest of the file is
                // read.
                Reading01Box.Refresh();

                Reading02Value = br.ReadSingle();
                Reading02Box.Text = Reading02Value.ToString("0.00#");
                Reading02Box.Refresh();

                Reading03Value = br.ReadSingle();
                Reading03Box.Text = Reading03Value.ToString("0.00#");
                Reading03Box.Refresh();

                Reading04Value = br.ReadSingle();
                // Each slider stores its reading times a fixed per-slider factor, e.g. 0.25 * 8000
                // = 2000. The result must lie within the bar's Minimum..Maximum. TrackBar rejects
                // other values with an ArgumentException, and Convert.ToInt32 throws OverflowException
                // for NaN or a result past Int32; the handler below catches both.
                Reading04Bar.Value = Convert.ToInt32(Reading04Value * 8000);
                Reading04Label.Text = Reading04Value.ToString("0.00#");
                Reading04Bar.Refresh();
                Reading04Label.Refresh();

                Reading05Value = br.ReadSingle();
                Reading05Bar.Value = Convert.ToInt32(Reading05Value * 16000);
                Reading05Label.Text = Reading05Value.ToString("0.00#");
                Reading05Bar.Refresh();
                Reading05Label.Refresh();

                Reading06Value = br.ReadSingle();
                Reading06Bar.Value = Convert.ToInt32(Reading06Value * 2000);
                Reading06Label.Text = Reading06Value.ToString("0.00#");
                Reading06Bar.Refresh();
                Reading06Label.Refresh();


                Reading07Value = br.ReadSingle();
                Reading07Box.Text = Reading07Value.ToString("0.00#");
                Reading07Box.Refresh();

                Reading08Value = br.ReadSingle();
                Reading08Box.Text = Reading08Value.ToString("0.00#");
                Reading08Box.Refresh();

                Reading09Value = br.ReadSingle();
                Reading09Box.Text = Reading09Value.ToString("0.00#");
                Reading09Box.Refresh();

                Reading10Value = br.ReadSingle();
                Reading10Bar.Value = Convert.ToInt32(Reading10Value * 4000);
                Reading10Label.Text = Reading10Value.ToString("0.00#");
                Reading10Bar.Refresh();
                Reading10Label.Refresh();

                Reading11Value = br.ReadSingle();
                Reading11Bar.Value = Convert.ToInt32(Reading11Value * 25000);
                Reading11Label.Text = Reading11Value.ToString("0.00#");
                Reading11Bar.Refresh();
                Reading11Label.Refresh();

                Reading12Value = br.ReadSingle();
                Reading12Bar.Value = Convert.ToInt32(Reading12Value * 13000);
                Reading12Label.Text = Reading12Value.ToString("0.00#");
                Reading12Bar.Refresh();
                Reading12Label.Refresh();

                Reading13Value = br.ReadSingle();
                Reading13Box.Text = Reading13Value.ToString("0.00#");
                Reading13Box.Refresh();

                Reading14Value = br.ReadSingle();
                Reading14Box.Text = Reading14Value.ToString("0.00#");
                Reading14Box.Refresh();

                Reading15Value = br.ReadSingle();
                Reading15Box.Text = Reading15Value.ToString("0.00#");
                Reading15Box.Refresh();

                Reading16Value = br.ReadSingle();
                Reading16Bar.Value = Convert.ToInt32(Reading16Value * 2000);
                Reading16Label.Text = Reading16Value.ToString("0.00#");
                Reading16Bar.Refresh();
                Reading16Label.Refresh();

                Reading17Value = br.ReadSingle();
                Reading17Bar.Value = Convert.ToInt32(Reading17Value * 8000);
                Reading17Label.Text = Reading17Value.ToString("0.00#");
                Reading17Bar.Refresh();
                Reading17Label.Refresh();

                Reading18Value = br.ReadSingle();
                Reading18Bar.Value = Convert.ToInt32(Reading18Value * 8000);
                Reading18Label.Text = Reading18Value.ToString("0.00#");
                Reading18Bar.Refresh();
                Reading18Label.Refresh();

                Reading19Value = br.ReadSingle();
                Reading19Box.Text = Reading19Value.ToString("0.00#");
                Reading19Box.Refresh();

                Reading20Value = br.ReadSingle();
                Reading20Box.Text = Reading20Value.ToString("0.00#");
                Reading20Box.Refresh();

                Reading21Value = br.ReadSingle();
                Reading21Box.Text = Reading21Value.ToString("0.00#");
                Reading21Box.Refresh();

                Reading22Value = br.ReadSingle();
                Reading22Bar.Value = Convert.ToInt32(Reading22Value * 20000);
                Reading22Label.Text = Reading22Value.ToString("0.00#");
                Reading22Bar.Refresh();
                Reading22Label.Refresh();

                Reading23Value = br.ReadSingle();
                Reading23Bar.Value = Convert.ToInt32(Reading23Value * 13000);
                Reading23Label.Text = Reading23Value.ToString("0.00#");
                Reading23Bar.Refresh();
                Reading23Label.Refresh();

                Reading24Value = br.ReadSingle();
                Reading24Bar.Value = Convert.ToInt32(Reading24Value * 16000);
                Reading24Label.Text = Reading24Value.ToString("0.00#");
                Reading24Bar.Refresh();
                Reading24Label.Refresh();

                br.Close(); 
                fs.Close();
                // Set only after all 24 values have been read.
                LoadedCheckBox.Checked = true;
                StatusLabel.Visible = true;
                StatusLabel.Text = "File is loaded";
            }
            catch(Exception ex) when (ex is IOException || ex is UnauthorizedAccessException
                || ex is ArgumentException || ex is OverflowException)
            {
                StatusLabel.Visible = true;
                StatusLabel.Text = "Unable to load file";
            }
            finally
            {
                fs?.Close();
            }
            

        }
        else
        {
            StatusLabel.Visible = false;
        }
    }

    private void OnIdleClick(object sender, System.EventArgs e)
    {

    }

    /// Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
        // Disposes designer-created components only on an explicit Dispose, not from the
        // finalizer.
        if (disposing && Components != null)
        {
            Components.Dispose();
        }
        base.Dispose(disposing);
    }
}
