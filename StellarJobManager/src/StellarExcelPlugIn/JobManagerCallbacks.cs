/*
 * Carries job status and trade notifications to managed listeners. nxJobStatusUpdate is a fixed
 * pair of a job ID and a running flag, and nxJobManagerCallback is the abstract sink that receives
 * status updates and nxTradeUpdate objects.
 */
namespace StellarExcelPlugIn;
public class nxJobStatusUpdate
{
    private int _jobID;
    private bool _running;
    public static nxJobStatusUpdate JobRunning(int jobID)
    {
        return new nxJobStatusUpdate(jobID, true);
    }
    public static nxJobStatusUpdate JobStopped(int jobID)
    {
        return new nxJobStatusUpdate(jobID, false);
    }
    public int GetJobID()
    {
        return _jobID;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsRunning()
    {
        return _running;
    }
    /// <summary>
    /// Private so that JobRunning and JobStopped are the only ways to create an update and set its
    /// running flag.
    /// </summary>
    private nxJobStatusUpdate(int jobID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool running)
    {
        _jobID = jobID;
        _running = running;
    }
}
public abstract class nxJobManagerCallback
{
    public abstract void OnJobStatusUpdate(nxJobStatusUpdate jobStatusUpdate);
    public abstract void OnNewTrade(nxTradeUpdate tradeUpdate);
}
