using System.ComponentModel;
using System.Threading;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// A BackgroundWorker whose work can also be stopped at once, not only asked to cancel.
  /// </summary>
  public class ExtendedBackgroundWorker : BackgroundWorker
  {
    private Thread _workerThread;

    protected override void OnDoWork(DoWorkEventArgs e)
    {
      _workerThread = Thread.CurrentThread;
      try
      {
        base.OnDoWork(e);
      }
      catch (ThreadAbortException)
      {
        e.Cancel = true;
        Thread.ResetAbort();
      }
      finally
      {
        _workerThread = null;
      }
    }

    /// <summary>
    /// Cancels the work and aborts the thread that runs it.
    /// </summary>
    public void StopImmediately()
    {
      if (WorkerSupportsCancellation)
        CancelAsync();
      Thread thread = _workerThread;
      if (thread != null)
        thread.Abort();
    }
  }
}
