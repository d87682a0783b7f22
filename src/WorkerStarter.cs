using System.Windows.Forms;

/// <summary>
/// The worker window that the Run button opens on a thread of its own.
/// </summary>
public class WorkerStarter : Form
{
    public WorkerStarter()
    {
        Text = "Worker";
    }
}
