namespace WebUI.Stable;

public partial class MainForm
{
    /// <summary>Cancels a download from the page: "hsf-launchpad:" ids are launch-pad jobs, any other id the release job.</summary>
    private async Task CancelDownloadAsync(string id)
    {
        if (id.StartsWith("hsf-launchpad:", StringComparison.OrdinalIgnoreCase)) { CancelHsfLaunchPadDownload(id); return; }
        var job = _downloadJob;
        if (job is null || job.Completed || job.Cancelled || !string.Equals(job.Id, id, StringComparison.Ordinal)) return;
        job.Cancelled = true;
        try { job.ReadCts?.Cancel(); } catch { }
        // A running job ends in RunDownloadAsync, which cleans up; a paused one has no loop left to do it.
        if (job.Task is { IsCompleted: false }) { try { await job.Task; } catch { } }
        else FinalizeCancelledDownload(job);
    }
}
