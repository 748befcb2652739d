/*
 * Shows startup notices, checks a JSON update endpoint for a newer version, and downloads a GitHub
 * release asset as a pausable, resumable background job. RunStartupSequenceAsync runs the notice
 * dialogs first and only then CheckUpdateAsync, which can hand off to DownloadFromGitHubAsync.
 * That method picks a release and asset, asks for a save path, stores a DownloadJob in
 * _downloadJob and starts RunDownloadAsync without awaiting it. DownloadLoopAsync streams into a
 * ".part" file that is renamed on success. Pause cancels the job's ReadCts; resume restarts the
 * run, which continues from the .part length with an HTTP Range request. Every state change
 * reaches the page as a "downloadState" JSON message.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using DLSSFrameGenEnabler_WinUI3.Services;

namespace WebUI.Stable;

public partial class MainForm : Form
{
    // ------------------------------------------------------------- startup dialogs（仿 WinUI Dialog）

    // 启动提示（对齐 WinUI 版 StartupDialog）：内容 + 单个「了解并不再弹出」选项，
    // 选择「了解」后不再弹出。
    private async Task ShowStartupNoticeAsync()
    {
        // The short delay lets the window finish appearing before the first dialog opens.
        await Task.Delay(700);
        var options = new List<DialogOption>
        {
            new() { Value = "ok", Label = Lang("了解并不再弹出", "Understood, don't show again"), Desc = "" },
        };
        var result = await ShowDialogAsync(
            Lang("温馨提示", "Friendly Reminder"),
            Lang(
                "本软件目前只在小黑盒免费分享，请勿倒卖。\n" +
                "本软件已免费开源，也可以前往 GitHub 上下载本软件。\n" +
                "如果您是在其他渠道购买本软件，请您立刻向渠道方申请退款！",
                "This software is shared for free on Xiaoheihe only, do not resell.\n" +
                "It is open source and free — you can also download it from GitHub.\n" +
                "If you purchased it from another channel, please request a refund immediately!"),
            options);
        // Only the "ok" choice is persisted, so closing the dialog any other way shows it again on
        // the next launch. PostSettings follows Save so the page sees the new flag.
        if (result == "ok")
        {
            _settings.ShowStartupDialog = false;
            _settings.Save();
            PostSettings();
        }
    }

    // 在一次对话框序列里处理启动提示 + Beta 反馈，保证同一时间只弹一个对话框，
    // 避免“启动提示已被关闭，Beta 反馈又立刻弹出”。
    private async Task ShowStartupDialogsAsync()
    {
        // Both branches wait about 700 ms, so the optional beta dialog appears with the same delay
        // whether or not the notice was shown.
        if (_settings.ShowStartupDialog)
        {
            await ShowStartupNoticeAsync();
        }
        else
        {
            await Task.Delay(700);
        }
        // The beta guide is awaited after the notice, so at most one of the two dialogs is open at
        // a time.
        if (DLSSFrameGenEnabler_WinUI3.App.IsBeta && _settings.ShowBetaFeedback)
        {
            await ShowBetaFeedbackAsync();
        }
    }

    // 启动顺序：启动提示 → 完成/取消 → 再检查更新，避免两个弹窗同时出现
    private async Task RunStartupSequenceAsync(bool showStartupDialogs)
    {
        try
        {
            if (showStartupDialogs)
            {
                await ShowStartupDialogsAsync();
                // The 200 ms gap keeps an update dialog from replacing a just-closed notice in the
                // same instant.
                await Task.Delay(200);
            }
            // 每次启动都检查（自动检查关闭时跳过）
            if (_settings.AutoCheckUpdate)
            {
                WriteStartupLog("启动提示结束，开始自动检查更新");
                // manual:false keeps the check silent unless a newer, not-skipped version is
                // found.
                await CheckUpdateAsync(manual: false);
            }
        }
        catch (Exception ex) { WriteLog("RunStartupSequenceAsync FAILED: " + ex.Message); }
    }

    // 仿照 WinUI 版 BetaFeedbackDialog：我知道了 + 不再显示
    private async Task ShowBetaFeedbackAsync()
    {
        var options = new List<DialogOption>
        {
            new() { Value = "ok", Label = Lang("我知道了", "I Understand"), Desc = Lang("下次启动仍会显示", "Will appear again next launch") },
            new() { Value = "off", Label = Lang("不再显示此提示", "Don't show this again"), Desc = Lang("以后启动不再弹出", "Stop showing this at startup") },
        };
        // "ok" keeps the guide for the next launch; only "off" turns it off for good.
        var result = await ShowDialogAsync(
            Lang("问题反馈指引", "Feedback Guide"),
            Lang(
                "📌 问题反馈\n" +
                "当你在使用软件过程中遇到问题时，请在设置页打开运行日志（error.log），然后把日志和问题描述一起发给开发者，能更快定位问题。\n" +
                "\n" +
                "操作步骤：\n" +
                "1. 打开设置页\n" +
                "2. 找到「数据与日志」\n" +
                "3. 点击「打开日志」\n" +
                "4. 把 error.log 和问题描述一起发开发者\n" +
                "\n" +
                "可以通过 GitHub Issues、哔哩哔哩或小黑盒联系开发者。",
                "📌 FEEDBACK GUIDE\n" +
                "If you run into a problem, open the runtime log (error.log) from Settings and send it to the developer together with a description of the issue so it can be diagnosed faster.\n" +
                "\n" +
                "Steps:\n" +
                "1. Open Settings\n" +
                "2. Find \"Data & Logs\"\n" +
                "3. Click \"Open log\"\n" +
                "4. Send error.log and the problem description to the developer\n" +
                "\n" +
                "You can reach the developer through GitHub Issues, Bilibili, or Xiaoheihe."),
            options);
        if (result == "off")
        {
            _settings.ShowBetaFeedback = false;
            _settings.Save();
            PostSettings();
        }
    }

    // ---------------------------------------------------------------- 更新检查（对齐 WinUI 版 CheckUpdateAsync，含 GitHub 自动下载）

    private async Task CheckUpdateAsync(bool manual = false)
    {
        try
        {
            // The short 8-second timeout bounds how long a startup check can hang; a timeout lands
            // in the catch below.
            using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(8) };
            var json = await client.GetStringAsync(_settings.UpdateCheckUrl);
            using var doc = JsonDocument.Parse(json);
            if (!doc.RootElement.TryGetProperty("version", out var versionElement))
            {
                if (manual) await ShowChoiceAsync(Lang("检查更新", "Check for Updates"), Lang("更新服务器没有返回版本信息，请稍后重试。", "The update server returned no version information. Try again later."), new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }
            var remote = versionElement.GetString() ?? "";
            var local = System.Windows.Forms.Application.ProductVersion;
            // An empty remote version, or one not newer than the running product version, counts
            // as up to date. For example, remote "1.5" and local "1.5.0" compare equal, so no
            // prompt appears.
            if (remote.Length == 0 || CompareVersion(remote, local) <= 0)
            {
                if (manual) await ShowChoiceAsync(Lang("检查更新", "Check for Updates"), Lang("当前已是最新版本：V" + local, "You're up to date: V" + local), new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }
            // This is an exact string match, so a skipped "1.6" does not suppress a later "1.6.1".
            if (remote == _settings.SkipUpdateVersion)
            {
                if (manual) await ShowChoiceAsync(Lang("检查更新", "Check for Updates"), Lang("此版本已设置为不再提示。", "You chose not to be reminded about this version."), new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }
            // The link is resolved before the dialog because both the "download" and "browser"
            // choices use it.
            var githubUrl = GetGithubUrl(doc.RootElement);

            var choice = await ShowDialogAsync(
                Lang("发现新版本：" + remote, "New version available: " + remote),
                Lang("最新版本：" + remote + "\n当前版本：" + local + "\n可以下载 GitHub 发行包，或打开项目仓库自行下载。", "Latest version: " + remote + "\nCurrent version: " + local + "\nDownload the GitHub release, or open the repository to download it yourself."),
                new List<DialogOption>
                {
                    new() { Value = "download", Label = Lang("直接下载（GitHub）", "Direct download (GitHub)"), Desc = Lang("从 GitHub Releases 下载最新发行包", "Download the latest release asset from GitHub") },
                    new() { Value = "browser", Label = Lang("GitHub（浏览器打开）", "GitHub (open in browser)"), Desc = Lang("跳转到项目仓库自行下载", "Open the project repository to download it yourself") },
                    new() { Value = "skip", Label = Lang("不再提示", "Don't remind again"), Desc = Lang("以后不再提示此版本", "Skip this version from now on") },
                });

            if (choice == "download")
            {
                await DownloadFromGitHubAsync(githubUrl, remote);
            }
            else if (choice == "browser")
            {
                OpenUrl(githubUrl);
            }
            else if (choice == "skip")
            {
                _settings.SkipUpdateVersion = remote;
                _settings.Save();
            }
        }
        catch
        {
            if (manual)
            {
                await ShowChoiceAsync(Lang("检查更新失败", "Update check failed"), Lang("无法连接更新服务器，请检查网络后重试。", "Could not reach the update server. Check your network and try again."), new() { ("ok", Lang("知道了", "Got it"), "") });
            }
        }
    }

    /// <summary>从更新信息里解析 GitHub 地址，服务器没返回则用内置默认。</summary>
    private string GetGithubUrl(JsonElement root)
    {
        // The settings URL is the fallback. Later keys override earlier ones, so the precedence is
        // "downloadUrlGithub", then top-level "github", then "downloadLinks.github", then the
        // settings value. Empty strings never override.
        var githubUrl = _settings.GithubUrl;
        if (root.TryGetProperty("downloadLinks", out var links) && links.ValueKind == JsonValueKind.Object &&
            links.TryGetProperty("github", out var gh))
        {
            var value = gh.GetString() ?? "";
            if (value.Length > 0)
            {
                githubUrl = value;
            }
        }
        if (root.TryGetProperty("github", out var gh2))
        {
            var value = gh2.GetString() ?? "";
            if (value.Length > 0)
            {
                githubUrl = value;
            }
        }
        if (root.TryGetProperty("downloadUrlGithub", out var gh3))
        {
            var value = gh3.GetString() ?? "";
            if (value.Length > 0)
            {
                githubUrl = value;
            }
        }
        return githubUrl;
    }

    /// <summary>
    /// 把「设置页里的 GitHub 仓库地址」换算成 Releases API 地址。
    /// 这样用户在设置里改成自己的 fork 仓库后，「直接下载」也会从那个仓库拉发行包；
    /// 换算失败时回退到本软件的默认仓库。
    /// </summary>
    private string GetGithubReleasesApi(string githubUrl)
    {
        try
        {
            // A relative or malformed URL makes the Uri constructor throw, which falls through to
            // the built-in default below.
            var uri = new Uri(githubUrl);
            if (uri.Host.Equals("github.com", StringComparison.OrdinalIgnoreCase))
            {
                var segments = uri.AbsolutePath.Trim('/').Split('/');
                if (segments.Length >= 2 && segments[0].Length > 0 && segments[1].Length > 0)
                {
                    return _settings.GithubApiUrl + "/repos/" + segments[0] + "/" + segments[1] + "/releases";
                }
            }
        }
        catch
        {
        }
        return GithubReleasesApi;
    }

    private async Task DownloadFromGitHubAsync(string githubUrl, string? expectedVersion = null)
    {
        try
        {
            // A new download is refused while an unfinished job exists. Instead the page is sent
            // to the downloads view, where that job can be paused, resumed or cleared.
            if (_downloadJob is { Completed: false })
            {
                PostJson(new { type = "navigate", id = "download" });
                PostStatus(Lang("已有下载任务正在进行，请先回到下载页面处理。", "A download is already in progress. Please handle it on the Downloads page."));
                return;
            }

            PostStatus(Lang("正在从 GitHub 获取下载信息…", "Getting release information from GitHub…"));

            // 使用「设置里的 GitHub 仓库地址」换算出的 Releases API，
            // 这样用户把仓库改成自己的地址后，下载也会去那个仓库拉发行包。
            var apiBase = GetGithubReleasesApi(githubUrl);

            using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
            // The GitHub REST API rejects requests that carry no User-Agent header.
            client.DefaultRequestHeaders.UserAgent.ParseAdd("DLSSFrameGenEnabler-WebUI/1.55");

            // Only the first 20 releases returned are searched, so an expected version older than
            // those is reported as not found.
            var releasesJson = await client.GetStringAsync(apiBase + "?per_page=20");
            using var doc = JsonDocument.Parse(releasesJson);
            JsonElement release = default;
            var found = false;
            var matchedExpectedVersion = expectedVersion is null;
            foreach (var element in doc.RootElement.EnumerateArray())
            {
                // A release is used only when its prerelease flag matches the beta build flag. A
                // missing flag counts as a stable release, so a beta build looks only at
                // prereleases and a stable build only at full releases.
                if ((element.TryGetProperty("prerelease", out var prep) && prep.GetBoolean()) != DLSSFrameGenEnabler_WinUI3.App.IsBeta)
                {
                    continue;
                }
                if (expectedVersion is not null)
                {
                    var specificVersion = element.TryGetProperty("tag_name", out var specificTag) ? specificTag.GetString() ?? "" : "";
                    // Tags are compared by numeric parts rather than as text, so a tag differing
                    // from the expected version only in trailing zero parts still matches.
                    if (CompareVersion(specificVersion, expectedVersion) != 0)
                    {
                        continue;
                    }
                    // Clone keeps the element usable on its own, independent of the parsed
                    // document it came from.
                    release = element.Clone();
                    found = true;
                    matchedExpectedVersion = true;
                    break;
                }
                release = element.Clone();
                found = true;
                break;
            }
            if (expectedVersion is not null && !matchedExpectedVersion)
            {
                await ShowChoiceAsync(
                    Lang("暂时无法直接下载", "Direct download unavailable"),
                    Lang(
                        "GitHub 上暂时没有找到 " + expectedVersion + " 对应的发行包，无法直接下载该版本。\n\n" +
                        "请改用“GitHub（浏览器打开）”前往项目 Releases 页面确认，或稍后再试。",
                        "No release asset matching " + expectedVersion + " was found on GitHub, so this version cannot be downloaded directly.\n\n" +
                        "Use \"GitHub (open in browser)\" to check the project's Releases page, or try again later."),
                    new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }

            // This fallback runs only when no expected version was given, because a missed
            // expected version already returned above.
            if (!found)
            {
                using var latestClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
                latestClient.DefaultRequestHeaders.UserAgent.ParseAdd("DLSSFrameGenEnabler-WebUI/1.55");
                var latestJson = await latestClient.GetStringAsync(apiBase + "/latest");
                using var latestDoc = JsonDocument.Parse(latestJson);
                // latestDoc is disposed when this block ends, so the release must be cloned to
                // outlive it.
                release = latestDoc.RootElement.Clone();
            }

            if (!release.TryGetProperty("assets", out var assets) || assets.ValueKind != JsonValueKind.Array || assets.GetArrayLength() == 0)
            {
                await ShowChoiceAsync(Lang("下载失败", "Download failed"), Lang("最新版本中没有找到可下载的文件。\n\n提示：中国大陆用户建议使用加速器后再使用直接下载功能。", "No downloadable files were found in the latest release.\n\nTip: Users in mainland China may need a VPN/accelerator for direct GitHub downloads."), new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }

            // The first ".zip" asset is preferred. If none exists, the first asset is used.
            var asset = assets[0];
            foreach (var element in assets.EnumerateArray())
            {
                if (element.TryGetProperty("name", out var namePeek) && (namePeek.GetString() ?? "").EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    asset = element;
                    break;
                }
            }

            var downloadUrl = asset.TryGetProperty("browser_download_url", out var urlEl) ? urlEl.GetString() ?? "" : "";
            var fileName = asset.TryGetProperty("name", out var nameEl) ? nameEl.GetString() ?? "update.zip" : "update.zip";
            // A missing size leaves 0, which hides the size line and lets DownloadLoopAsync learn
            // the total from the response headers.
            var fileSize = asset.TryGetProperty("size", out var sizeEl) ? sizeEl.GetInt64() : 0L;

            if (downloadUrl.Length == 0)
            {
                await ShowChoiceAsync(Lang("下载失败", "Download failed"), Lang("GitHub 没有返回可用的下载地址。", "GitHub did not return a usable download URL."), new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }

            var releaseVersion = release.TryGetProperty("tag_name", out var tagEl) ? tagEl.GetString() ?? "" : "";
            if (releaseVersion.Length == 0)
            {
                releaseVersion = expectedVersion ?? "";
            }
            var notes = release.TryGetProperty("body", out var bodyEl) ? CleanReleaseNotes(bodyEl.GetString() ?? "") : "";
            // Bytes convert to MiB with one decimal. For example, 15,728,640 bytes prints "15.0
            // MB".
            var sizeText = fileSize > 0 ? Lang("文件大小：" + (fileSize / 1024.0 / 1024.0).ToString("0.0") + " MB", "File size: " + (fileSize / 1024.0 / 1024.0).ToString("0.0") + " MB") : "";

            var notesText = notes.Length > 0 ? notes : Lang("GitHub 暂未提供此版本的更新说明。", "GitHub did not provide release notes for this version.");
            var message =
                Lang("版本：" + releaseVersion + (sizeText.Length > 0 ? "\n" + sizeText : "") + "\n\n更新说明：\n" + notesText,
                     "Version: " + releaseVersion + (sizeText.Length > 0 ? "\n" + sizeText : "") + "\n\nUpdate notes:\n" + notesText);

            var confirm = await ShowDialogAsync(
                Lang("发现新版本：" + releaseVersion, "New version available: " + releaseVersion),
                message,
                new List<DialogOption>
                {
                    new() { Value = "download", Label = Lang("下载", "Download"), Desc = Lang("选择保存位置并开始下载", "Choose a save location and start downloading") },
                    new() { Value = "cancel", Label = Lang("取消", "Cancel"), Desc = Lang("返回，不下载", "Go back without downloading") },
                });

            if (confirm != "download") return;

            using var save = new SaveFileDialog
            {
                Title = Lang("保存 GitHub 下载文件", "Save GitHub download"),
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                FileName = fileName,
                Filter = Lang("压缩包 (*.zip)|*.zip|所有文件 (*.*)|*.*", "Zip files (*.zip)|*.zip|All files (*.*)|*.*"),
                OverwritePrompt = true,
            };

            if (save.ShowDialog(this) != DialogResult.OK) return;
            // Checked again after the awaited dialogs and the file picker, because the job state
            // may have changed while they were open.
            if (_downloadJob is { Completed: false })
            {
                PostJson(new { type = "navigate", id = "download" });
                PostStatus(Lang("已有下载任务正在进行，请先回到下载页面处理。", "A download is already in progress. Please handle it on the Downloads page."));
                return;
            }

            var targetPath = save.FileName;
            var partialPath = targetPath + ".part";
            try
            {
                // A stale .part file must go, because DownloadLoopAsync treats an existing .part
                // file as already-downloaded bytes and would append to it.
                if (File.Exists(partialPath)) File.Delete(partialPath);
            }
            catch (Exception cleanupEx)
            {
                WriteLog("Download cleanup FAILED: " + cleanupEx.Message);
                await ShowChoiceAsync(Lang("下载失败", "Download failed"), Lang("无法清理旧的临时下载文件，请关闭占用该文件的程序后重试。", "Could not remove the old temporary download file. Close the program using it and try again."), new() { ("ok", Lang("知道了", "Got it"), "") });
                return;
            }

            var job = new DownloadJob
            {
                FileName = fileName,
                DownloadUrl = downloadUrl,
                TargetPath = targetPath,
                PartialPath = partialPath,
                ReleaseVersion = releaseVersion,
                TotalBytes = fileSize,
                DownloadedBytes = 0,
                StartedAt = DateTime.UtcNow,
            };
            _downloadJob = job;
            PostDownloadState(job, "downloading", navigate: true);
            // The run is stored rather than awaited, so this method returns while the download
            // continues. ResumeDownload later awaits job.Task before restarting.
            job.Task = RunDownloadAsync(job);
        }
        catch (Exception ex)
        {
            WriteLog("DownloadFromGitHub FAILED: " + ex.Message);
            await ShowChoiceAsync(Lang("下载失败", "Download failed"), Lang("下载失败，可能是网络问题或 GitHub 访问限制导致。\n\n提示：中国大陆用户建议使用加速器后再使用直接下载功能。", "Download failed. This may be due to network issues or GitHub access limits.\n\nTip: Users in mainland China may need a VPN/accelerator for direct GitHub downloads."), new() { ("ok", Lang("知道了", "Got it"), "") });
        }
    }

    private async Task RunDownloadAsync(DownloadJob job)
    {
        try
        {
            // The loop can return normally after a pause or cancel, so those flags are checked
            // before the result is treated as finished.
            await DownloadLoopAsync(job);
            if (job.Cancelled)
            {
                FinalizeCancelledDownload(job);
                return;
            }
            if (job.Paused)
            {
                PostDownloadState(job, "paused");
                return;
            }

            // A stream that ended early, with a known total, is turned into a failure so that the
            // truncated file is deleted rather than renamed.
            if (job.TotalBytes > 0 && job.DownloadedBytes < job.TotalBytes)
            {
                throw new IOException("Download ended before all bytes were received.");
            }

            // The existing target is deleted first because File.Move does not overwrite. The user
            // already confirmed overwriting in the save dialog.
            if (File.Exists(job.TargetPath)) File.Delete(job.TargetPath);
            File.Move(job.PartialPath, job.TargetPath);
            job.Completed = true;
            // When no size was known, the received byte count becomes the total, so the final
            // state reports 100 percent.
            if (job.TotalBytes <= 0) job.TotalBytes = job.DownloadedBytes;
            job.DownloadedBytes = job.TotalBytes;
            PostDownloadState(job, "completed");
            PostStatus(Lang("下载完成：" + job.FileName, "Download complete: " + job.FileName));
        }
        catch (OperationCanceledException) when (job.Cancelled)
        {
            FinalizeCancelledDownload(job);
        }
        catch (OperationCanceledException) when (job.Paused)
        {
            PostDownloadState(job, "paused");
        }
        catch (Exception ex)
        {
            if (job.Cancelled)
            {
                FinalizeCancelledDownload(job);
                return;
            }
            CleanupPartial(job);
            // The shared slot is cleared only if it still holds this job, so a newer job is never
            // dropped by an older failure.
            if (ReferenceEquals(_downloadJob, job))
            {
                _downloadJob = null;
            }
            WriteLog("Download job FAILED: " + ex.Message);
            PostDownloadState(job, "failed", error: Lang("下载失败，可能是网络问题或 GitHub 访问限制导致。", "Download failed. This may be due to network issues or GitHub access limits."));
            PostStatus(Lang("下载失败：" + job.FileName, "Download failed: " + job.FileName));
        }
    }

    private async Task DownloadLoopAsync(DownloadJob job)
    {
        // A run that starts after a pause or cancel ends at once, taking the same catch paths in
        // RunDownloadAsync as a cancelled read.
        if (job.Paused || job.Cancelled)
        {
            throw new OperationCanceledException();
        }

        long resumeLength = 0;
        try
        {
            if (File.Exists(job.PartialPath))
            {
                // The resume point is the size of the .part file on disk, not the stored counter,
                // so the counter always matches what was written.
                resumeLength = new FileInfo(job.PartialPath).Length;
            }
        }
        catch
        {
            resumeLength = 0;
        }
        job.DownloadedBytes = resumeLength;

        // A .part file that already holds the full size needs no request; the caller then checks
        // the length and renames it.
        if (job.TotalBytes > 0 && job.DownloadedBytes >= job.TotalBytes && File.Exists(job.PartialPath))
        {
            return;
        }

        using var cts = new CancellationTokenSource();
        // Exposing the token source lets PauseDownload cancel the pending read or send from
        // another call.
        job.ReadCts = cts;
        var token = cts.Token;
        try
        {
            if (job.Paused || job.Cancelled) throw new OperationCanceledException(token);

            // The long timeout covers the whole transfer because the body is read through this
            // client.
            using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(120) };
            client.DefaultRequestHeaders.UserAgent.ParseAdd("DLSSFrameGenEnabler-WebUI/1.55");

            using var request = new HttpRequestMessage(HttpMethod.Get, job.DownloadUrl);
            if (job.DownloadedBytes > 0)
            {
                // This asks for bytes from the current offset to the end. For example, 4,000,000
                // bytes on disk sends "bytes=4000000-".
                request.Headers.Range = new RangeHeaderValue(job.DownloadedBytes, null);
            }
            using var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token);
            // A 416 reply with the file already complete counts as done. Otherwise the .part file
            // is discarded so the next attempt starts from zero.
            if (job.DownloadedBytes > 0 && response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
            {
                if (job.TotalBytes > 0 && job.DownloadedBytes >= job.TotalBytes)
                {
                    return;
                }
                try
                {
                    if (File.Exists(job.PartialPath)) File.Delete(job.PartialPath);
                }
                catch
                {
                }
                job.DownloadedBytes = 0;
                throw new IOException("Server rejected the resume range.");
            }
            response.EnsureSuccessStatusCode();

            // Appending happens only when the server answered 206. A 200 reply carries the whole
            // file, so the .part file is recreated from scratch.
            var append = job.DownloadedBytes > 0 && response.StatusCode == HttpStatusCode.PartialContent && File.Exists(job.PartialPath);
            if (!append)
            {
                job.DownloadedBytes = 0;
            }
            if (job.TotalBytes <= 0)
            {
                // Content-Range carries the full size on a partial reply, while Content-Length
                // covers only the remaining bytes. For example, resuming at 4,000,000 with a
                // Content-Length of 6,000,000 gives a total of 10,000,000.
                var rangeLength = response.Content.Headers.ContentRange?.Length;
                if (rangeLength.HasValue && rangeLength.Value > 0)
                {
                    job.TotalBytes = rangeLength.Value;
                }
                else
                {
                    var contentLength = response.Content.Headers.ContentLength;
                    if (contentLength.HasValue && contentLength.Value > 0)
                    {
                        job.TotalBytes = job.DownloadedBytes + contentLength.Value;
                    }
                }
            }
            PostDownloadState(job, "downloading");

            using var source = await response.Content.ReadAsStreamAsync(token);
            // The 81920-byte buffer, asynchronous I/O and no sharing keep other writers off the
            // file while it is being filled.
            using var target = new FileStream(job.PartialPath, append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.None, 81920, true);
            var buffer = new byte[81920];
            var lastReport = DateTime.MinValue;
            while (true)
            {
                token.ThrowIfCancellationRequested();
                var read = await source.ReadAsync(buffer, 0, buffer.Length, token);
                if (read <= 0) break;
                await target.WriteAsync(buffer, 0, read, token);
                job.DownloadedBytes += read;
                var elapsed = DateTime.UtcNow;
                // Progress messages are throttled to at most one every 250 ms; the post after the
                // loop reports the final count.
                if ((elapsed - lastReport).TotalMilliseconds >= 250)
                {
                    lastReport = elapsed;
                    PostDownloadState(job, "downloading");
                }
            }
            target.Flush();
            PostDownloadState(job, "downloading");
        }
        finally
        {
            // Cleared only if the field still holds this run's source, so a later run's token
            // source is never removed by this one.
            if (ReferenceEquals(job.ReadCts, cts)) job.ReadCts = null;
        }
    }

    private void PauseDownload()
    {
        var job = _downloadJob;
        if (job is null || job.Completed || job.Cancelled || job.Paused) return;
        // Paused is set before cancelling, so the OperationCanceledException filter in
        // RunDownloadAsync picks the paused path. Exceptions from Cancel are ignored.
        job.Paused = true;
        try { job.ReadCts?.Cancel(); } catch { }
        PostDownloadState(job, "paused");
    }

    private async void ResumeDownload()
    {
        var job = _downloadJob;
        if (job is null || job.Completed || job.Cancelled || !job.Paused) return;
        // The new run starts only after the old one has finished, so two runs never write the same
        // .part file at once.
        if (job.Task is not null && !job.Task.IsCompleted)
        {
            try { await job.Task; } catch { }
        }
        // The await above can let the job be cancelled, completed or replaced, so it is checked
        // again before restarting.
        if (!ReferenceEquals(_downloadJob, job) || job.Cancelled || job.Completed) return;
        job.Paused = false;
        PostDownloadState(job, "downloading");
        job.Task = RunDownloadAsync(job);
    }

    private void FinalizeCancelledDownload(DownloadJob job)
    {
        // Cancelling discards the .part file, so a cancelled download cannot be resumed.
        CleanupPartial(job);
        if (ReferenceEquals(_downloadJob, job)) _downloadJob = null;
        PostDownloadState(job, "cancelled");
    }

    private static void CleanupPartial(DownloadJob job)
    {
        try
        {
            if (!string.IsNullOrEmpty(job.PartialPath) && File.Exists(job.PartialPath))
            {
                File.Delete(job.PartialPath);
            }
        }
        catch
        {
        }
    }

    // ---------------------------------------------------------------- 下载页动作（结果页）

    private void OpenDownloadFolder(string id)
    {
        // Ids with this prefix belong to a separate job table and open the folder of that job's
        // game executable.
        if (id.StartsWith("hsf-launchpad:", StringComparison.OrdinalIgnoreCase))
        {
            if (!_hsfLaunchPadJobs.TryGetValue(id, out var launchJob)) return;
            try
            {
                var folder = Path.GetDirectoryName(launchJob.GameExe) ?? "";
                if (folder.Length > 0 && Directory.Exists(folder))
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", "\"" + folder + "\"") { UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                PostStatus(Lang("打开下载位置失败：" + ex.Message, "Failed to open download folder: " + ex.Message));
            }
            return;
        }

        var job = _downloadJob;
        if (job is null) return;
        try
        {
            if (job.Completed && File.Exists(job.TargetPath))
            {
                // The "/select," argument opens Explorer with the finished file highlighted. While
                // the download is unfinished, only the folder is opened.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", "/select,\"" + job.TargetPath + "\"") { UseShellExecute = true });
                return;
            }

            var folder = Path.GetDirectoryName(job.TargetPath) ?? "";
            if (folder.Length > 0 && Directory.Exists(folder))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", "\"" + folder + "\"") { UseShellExecute = true });
            }
        }
        catch (Exception ex)
        {
            PostStatus(Lang("打开下载位置失败：" + ex.Message, "Failed to open download folder: " + ex.Message));
        }
    }

    private void ClearDownloadRecord(string id)
    {
        if (id.StartsWith("hsf-launchpad:", StringComparison.OrdinalIgnoreCase))
        {
            _hsfLaunchPadJobs.Remove(id);
            PostJson(new { type = "downloadClear", id });
            return;
        }

        var job = _downloadJob;
        // A matching job that is still running or paused cannot be cleared, and the request is
        // ignored.
        if (job is not null
            && string.Equals(job.Id, id, StringComparison.Ordinal)
            && !job.Completed)
        {
            return;
        }
        if (job is not null && string.Equals(job.Id, id, StringComparison.Ordinal))
        {
            _downloadJob = null;
        }
        // The clear message is sent even when the id matches no stored job, so the page can drop
        // stale entries.
        PostJson(new { type = "downloadClear", id });
    }

    private void PostDownloadState(DownloadJob job, string status, bool navigate = false, string? error = null)
    {
        // Progress is a percentage capped at 100. For example, 5,000,000 of 20,000,000 bytes gives
        // 25, and an unknown total gives 0.
        var progress = job.TotalBytes > 0
            ? Math.Min(100, job.DownloadedBytes * 100.0 / job.TotalBytes)
            : 0;
        var speed = 0.0;
        if (status == "downloading" && job.DownloadedBytes > 0)
        {
            // Speed is the average in bytes per second since StartedAt, such as 20,000,000 bytes
            // after 10 s giving 2,000,000. It stays 0 during the first second.
            var seconds = (DateTime.UtcNow - job.StartedAt).TotalSeconds;
            if (seconds > 1) speed = job.DownloadedBytes / seconds;
        }

        PostJson(new
        {
            type = "downloadState",
            id = job.Id,
            kind = job.Kind,
            status,
            navigate,
            title = job.FileName,
            target = job.TargetPath,
            version = job.ReleaseVersion,
            totalBytes = job.TotalBytes,
            downloadedBytes = job.DownloadedBytes,
            progress,
            speed,
            error,
        });
    }

    // ---------------------------------------------------------------- 版本号辅助

    private static int CompareVersion(string a, string b)
    {
        var parts1 = ParseVersionParts(a);
        var parts2 = ParseVersionParts(b);
        // The shorter list is padded with zeros. For example, parts 1,10 against 1,9 return 1 at
        // the second part, and 1,5 against 1,5,0 return 0.
        var maxLen = Math.Max(parts1.Length, parts2.Length);
        for (var i = 0; i < maxLen; i++)
        {
            var v1 = i < parts1.Length ? parts1[i] : 0;
            var v2 = i < parts2.Length ? parts2[i] : 0;
            if (v1 == v2) continue;
            return v1 < v2 ? -1 : 1;
        }
        return 0;
    }
}
