/*
 * Handles the actions sent from the hosted web page for one game, and runs the patch install and
 * restore flows behind them. HandleActionAsync finds the game by normalized exe path. It runs
 * launch, open-folder and remove at once, and guards the patch operations with the shared _busy
 * flag. Each patch flow asks the user through a chain of ShowChoiceAsync dialogs, then runs the
 * FilePatcher work on the thread pool between ShowProgress and HideProgress. On success it updates
 * the GameInfo flags and calls SaveGames, PushGames and PostSettings so the page reflects the new
 * state. The remaining methods post app info and settings as JSON, open paths in Explorer and
 * apply window attributes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using DLSSFrameGenEnabler_WinUI3.Models;
using DLSSFrameGenEnabler_WinUI3.Services;

namespace WebUI.Stable;

public partial class MainForm
{
    /// <summary>
    /// 页面上按钮发来的 invoke 消息：op 是动作，exe 是要操作的游戏。
    /// 所有耗时操作都放后台跑，避免界面加载圈圈假死。
    /// </summary>
    private async Task HandleActionAsync(string op, string exe)
    {
        // Both sides go through Norm, so the lookup matches whatever Norm treats as equal. If the
        // list holds duplicates, the first match wins.
        GameInfo? target = null;
        foreach (var g in _games) if (Norm(g.ExePath) == Norm(exe)) { target = g; break; }
        // An exe that is no longer in _games stops here before op is read, so a page showing an
        // outdated list cannot act on a removed game.
        if (target == null) { PostStatus("找不到这个游戏，请刷新状态后重试"); return; }

        // Launch, open-folder and remove run before the _busy check, so they still work while a
        // patch operation is in progress.
        if (op == "launch") { LaunchGame(target); return; }
        if (op == "openFolder") { OpenGameFolder(target); return; }
        if (op == "remove") { RemoveGame(target); return; }

        // _busy is set only on this path and cleared in finally, so at most one patch flow runs at
        // a time. A second click is refused, not queued.
        if (_busy) { PostStatus("还有操作正在进行，请稍候再试"); return; }

        // Frame generation is refused only when the game neither supports it nor already has it
        // on, so a game with it enabled still gets through to restore.
        if (op == "frame" && !target.SupportsFrameGen && !target.FrameGenEnabled)
        {
            PostStatus("这个游戏不支持多帧生成：目录里没有检测到 DLSS / 帧生成特征");
            return;
        }

        // The flag is set before the first await, so a click that arrives while a dialog is open
        // already sees it.
        _busy = true;
        try
        {
            // An op other than these four does nothing, but it still sets and clears _busy.
            if (op == "frame") await ToggleFrameGenAsync(target);
            else if (op == "dlss5") await ToggleDlss5Async(target);
            else if (op == "restore") await RestoreAllAsync(target);
            else if (op == "sm86cfg") await OpenSm86ConfigAsync(target);
        }
        catch (Exception e)
        {
            // An exception can leave the progress overlay showing, so it is hidden before the
            // error is logged and posted.
            HideProgress();
            WriteLog("action " + op + " FAILED: " + e);
            PostStatus("操作失败：" + e.Message);
        }
        finally { _busy = false; }
    }

    private async Task ToggleFrameGenAsync(GameInfo game)
    {
        // When frame generation is on, the same button restores it; otherwise it walks the install
        // dialogs.
        if (game.FrameGenEnabled)
        {
            var ok = await ShowChoiceAsync(Lang("还原多帧生成", "Restore Frame Generation"), Lang("将删除本次安装的多帧生成补丁并恢复备份文件。确定继续吗？", "This will remove the installed frame generation patch and restore the backup files. Continue?"), new List<(string, string, string)>
            {
                ("yes", Lang("确定还原", "Restore"), Lang("删除补丁文件，恢复原始文件", "Remove patch files and restore originals")),
                ("no", Lang("取消", "Cancel"), Lang("保持现状", "Keep everything as is")),
            });
            // Any answer but yes cancels, including a dismissed dialog.
            if (ok != "yes") return;
            ShowProgress(Lang("正在还原多帧生成…", "Restoring frame generation…"));
            // The file work runs on the thread pool so the UI thread stays responsive. The flag is
            // changed only afterwards, and only if the call returns true.
            var r = await Task.Run(() => FilePatcher.RestoreFrameGen(game));
            HideProgress();
            // On success the flag is cleared and persisted, and the list and settings are re-sent.
            // On false, no state changes.
            if (r) { game.FrameGenEnabled = false; SaveGames(); PushGames(); PostSettings(); PostStatus("多帧生成已还原"); }
            else PostStatus("还原失败，可能没有找到备份记录");
            return;
        }

        var mode = await ShowChoiceAsync(Lang("安装多帧生成", "Install Frame Generation"), Lang("请选择安装模式", "Choose an installation mode"), new List<(string, string, string)>
        {
            ("classic", Lang("经典模式", "Classic mode"), Lang("替换 nvngx_dlssg.dll，兼容性最好，适合老驱动", "Replaces nvngx_dlssg.dll — best compatibility, good for older drivers")),
            ("advanced", Lang("高级模式（推荐）", "Advanced mode (recommended)"), Lang("可选 MFG 方案或 SM86 方案", "Choose either the MFG scheme or the SM86 scheme")),
        });
        // A null result means the dialog was dismissed, and nothing is installed.
        if (mode == null) return;

        if (mode == "classic")
        {
            ShowProgress(Lang("正在安装经典多帧生成…", "Installing classic frame generation…"));
            // Classic installs skip the scheme dialog entirely; they only set FrameGenEnabled,
            // like the other schemes.
            var r = await Task.Run(() => FilePatcher.InstallClassicFrameGen(game));
            HideProgress();
            if (r) { game.FrameGenEnabled = true; SaveGames(); PushGames(); PostSettings(); PostStatus("经典多帧生成安装完成"); }
            else PostStatus("安装失败，请检查游戏目录权限");
            return;
        }

        var scheme = await ShowChoiceAsync(Lang("选择高级多帧生成方案", "Choose an advanced frame generation scheme"), Lang("MFG 方案与 SM86 方案只能二选一开启", "MFG and SM86 can only be enabled one at a time"), new List<(string, string, string)>
        {
            ("mfg", Lang("MFG 方案", "MFG scheme"), Lang("画质与帧率比较均衡，会替换游戏原文件", "Balanced image quality and frame rate; replaces original game files")),
            ("sm86", Lang("SM86 方案（推荐）", "SM86 scheme (recommended)"), Lang("不替换游戏原文件，附带内核优化，可自由搭配 DLSS 超分 + XeSS 补帧", "Does not replace original files, includes kernel optimizations, and can pair DLSS upscaling with XeSS frame generation")),
        });
        if (scheme == null) return;

        if (scheme == "mfg")
        {
            // 兼容性提醒：已装 DLSS5 2.0.0 时，MFG 1.7.1 会与之冲突导致游戏崩溃，必须确认后才继续
            if (game.Dlss5Enabled && game.GitcVersion == "2.0.0")
            {
                // The warning shows only when DLSS5 is on and the recorded version is exactly
                // 2.0.0. With 1.7.0, or with DLSS5 off, the MFG install goes straight ahead.
                var ok = await ShowChoiceAsync(Lang("兼容性提醒", "Compatibility warning"), Lang("当前游戏已开启 GITC DLSS5 2.0.0。MFG 方案与 2.0.0 同时开启会导致游戏崩溃，建议先还原 DLSS5 或改用 SM86 方案。仍要继续安装 MFG 吗？", "GITC DLSS5 2.0.0 is currently enabled for this game. Enabling MFG and 2.0.0 together will crash the game. Restore DLSS5 first or switch to the SM86 scheme. Continue installing MFG anyway?"), new List<(string, string, string)>
                {
                    ("go", Lang("仍要继续", "Continue anyway"), Lang("自行承担崩溃风险", "You accept the crash risk")),
                    ("no", Lang("取消安装", "Cancel"), Lang("返回列表", "Return to the list")),
                });
                // Only go continues; no, or a dismissed dialog, returns without installing.
                if (ok != "go") return;
            }
            ShowProgress(Lang("正在安装 MFG 多帧生成…", "Installing MFG frame generation…"));
            var r = await Task.Run(() => FilePatcher.InstallAdvancedFrameGen(game));
            HideProgress();
            if (r) { game.FrameGenEnabled = true; SaveGames(); PushGames(); PostSettings(); PostStatus("MFG 多帧生成安装完成"); }
            else PostStatus("安装失败，请检查游戏目录权限");
            return;
        }

        // sm86 方案
        if (scheme != "sm86") return;
        // This point is reached only for sm86, because any other scheme value returns just above.
        ShowProgress(Lang("正在安装 SM86 多帧生成…", "Installing SM86 frame generation…"));
        // The SM86 installer is a separate FilePatcher call, but success sets the same single
        // FrameGenEnabled flag as classic and MFG.
        var r2 = await Task.Run(() => FilePatcher.InstallAdvancedSM86FrameGen(game));
        HideProgress();
        if (r2)
        {
            game.FrameGenEnabled = true;
            SaveGames(); PushGames(); PostSettings();
            // Unlike the other schemes, the success text points the user to the
            // configure-frame-generation button for SM86 parameters.
            PostStatus("SM86 多帧生成安装完成，可在下方「配置多帧生成」调整参数");
        }
        else PostStatus("安装失败，请检查游戏目录权限");
    }

    private async Task ToggleDlss5Async(GameInfo game)
    {
        // When DLSS5 is on, the button restores it; otherwise it starts the install dialogs.
        if (game.Dlss5Enabled)
        {
            var ok = await ShowChoiceAsync(Lang("还原 DLSS5", "Restore DLSS5"), Lang("将删除 GITC DLSS5 相关文件并恢复备份。确定继续吗？", "This will remove GITC DLSS5 files and restore the backups. Continue?"), new List<(string, string, string)>
            {
                ("yes", Lang("确定还原", "Restore"), Lang("删除 GITC 文件并恢复原文件", "Remove GITC files and restore originals")),
                ("no", Lang("取消", "Cancel"), Lang("保持现状", "Keep everything as is")),
            });
            if (ok != "yes") return;
            ShowProgress(Lang("正在还原 GITC DLSS5…", "Restoring GITC DLSS5…"));
            var r = await Task.Run(() => FilePatcher.RestoreGITCDLSS5(game));
            HideProgress();
            // Restoring resets GitcVersion to 1.7.0, so the MFG warning keyed on 2.0.0 stops
            // firing for this game.
            if (r) { game.Dlss5Enabled = false; game.GitcVersion = "1.7.0"; SaveGames(); PushGames(); PostSettings(); PostStatus("DLSS5 已还原"); }
            else PostStatus("还原失败，可能没有找到备份记录");
            return;
        }

        // The GPU check runs only for installs, not restores, so a non-NVIDIA machine can still
        // remove DLSS5.
        var gpu = GpuDetector.DetectPrimaryGpu();
        if (!gpu.IsNvidia)
        {
            // Non-NVIDIA GPUs get only an info dialog. The AMD hint is appended only when IsAmd is
            // set.
            await ShowChoiceAsync(Lang("显卡提示", "GPU notice"), Lang("GITC DLSS5 仅支持 NVIDIA RTX 系列显卡。" + (gpu.IsAmd ? "\n\nAMD 显卡请打开软件目录下的 Patches\\AMD方案 文件夹，用 NeuralHub 独立工具开启。" : ""), "GITC DLSS5 only supports NVIDIA RTX graphics cards." + (gpu.IsAmd ? "\n\nFor AMD GPUs, open the Patches\\AMD方案 folder in the app directory and use the standalone NeuralHub tool." : "")), new List<(string, string, string)>
            {
                ("ok", Lang("知道了", "Got it"), ""),
            });
            return;
        }

        // 先选 GITC 版本（1.7.0 兼容性最广，2.0.0 与 MFG 1.7.1 冲突会崩溃）
        var version = await ShowChoiceAsync(Lang("选择 GITC DLSS5 版本", "Choose a GITC DLSS5 version"), Lang("两个版本安装方式相同，可随时还原后换版本", "Both versions install the same way; you can restore and switch at any time"), new List<(string, string, string)>
        {
            ("1.7.0", Lang("1.7.0（兼容性最广）", "1.7.0 (widest compatibility)"), Lang("与 MFG 1.7.0 / 1.7.1 都能同时开启，但缺少新版本功能", "Works alongside MFG 1.7.0 / 1.7.1, but lacks newer features")),
            ("2.0.0", Lang("2.0.0（功能更多）", "2.0.0 (more features)"), Lang("与 MFG 1.7.1 冲突会崩溃，但与 SM86 方案不冲突", "Conflicts with MFG 1.7.1 and crashes, but works with the SM86 scheme")),
        });
        // Dismissing the version dialog aborts before any file is touched.
        if (version == null) return;

        // 兼容性提醒：游戏已开启多帧生成时，2.0.0 与 MFG 冲突会崩溃
        if (version == "2.0.0" && game.FrameGenEnabled)
        {
            // The check reads only FrameGenEnabled, not which scheme was installed, so the warning
            // also shows for SM86 and leaves the choice to the user.
            var ok = await ShowChoiceAsync(Lang("兼容性提醒", "Compatibility warning"), Lang("当前游戏已开启多帧生成。GITC DLSS5 2.0.0 与 MFG 1.7.1 存在冲突，同时开启会导致游戏崩溃；如果多帧生成用的是 SM86 方案可以忽略此提醒。仍要继续安装 2.0.0 吗？", "Frame generation is currently enabled for this game. GITC DLSS5 2.0.0 conflicts with MFG 1.7.1 and crashes when both are enabled; if frame generation uses the SM86 scheme, ignore this warning. Continue installing 2.0.0 anyway?"), new List<(string, string, string)>
            {
                ("go", Lang("仍要继续", "Continue anyway"), Lang("自行承担崩溃风险", "You accept the crash risk")),
                ("no", Lang("取消安装", "Cancel"), Lang("返回列表", "Return to the list")),
            });
            if (ok != "go") return;
        }

        // The api value, such as dx12, is passed as is to InstallGITCDLSS5_Base.
        var api = await ShowChoiceAsync(Lang("选择渲染 API", "Choose a rendering API"), Lang("不确定时选 DX12（绝大多数现代游戏）", "Choose DX12 if unsure (most modern games)"), new List<(string, string, string)>
        {
            ("dx12", "DX12", Lang("适用于 DX12 游戏（推荐）", "For DX12 games (recommended)")),
            ("dx9", "DX9", Lang("适用于 DX9 老游戏", "For older DX9 games")),
            ("vulkan", "Vulkan", Lang("适用于 Vulkan 游戏", "For Vulkan games")),
        });
        if (api == null) return;

        // These defaults (exe folder, 64-bit) apply to DX12 and Vulkan; only the DX9 branch asks
        // for them.
        var installSubDir = "";
        var is32bit = false;
        if (api == "dx9")
        {
            var mode = await ShowChoiceAsync(Lang("选择安装方式", "Choose an installation method"), Lang("起源引擎游戏（如半条命 2）需要装到 bin 子目录", "Source engine games (e.g. Half-Life 2) must be installed into the bin subfolder"), new List<(string, string, string)>
            {
                ("std", Lang("通用安装", "Standard install"), Lang("安装到游戏 exe 目录", "Install into the game exe folder")),
                ("src", Lang("起源引擎安装", "Source engine install"), Lang("安装到 bin 子目录", "Install into the bin subfolder")),
            });
            if (mode == null) return;
            // The Source-engine choice targets the bin subfolder; the standard choice leaves
            // installSubDir empty.
            if (mode == "src") installSubDir = "bin";

            var bb = await ShowChoiceAsync(Lang("选择游戏位数", "Choose the game architecture"), Lang("老 DX9 游戏多为 32 位", "Older DX9 games are usually 32-bit"), new List<(string, string, string)>
            {
                ("32", Lang("32 位游戏", "32-bit game"), Lang("老 DX9 游戏选这个", "Choose this for older DX9 games")),
                ("64", Lang("64 位游戏", "64-bit game"), Lang("现代游戏选这个", "Choose this for modern games")),
            });
            if (bb == null) return;
            // Any answer other than 32 means 64-bit.
            is32bit = bb == "32";
        }

        // The chosen series code (2030, 40 or 50) selects the NR model in the second install step.
        var gpuChoice = await ShowChoiceAsync(Lang("选择显卡型号", "Choose a GPU model"), Lang("用于安装对应显卡的 DLSS NR 模型", "Used to install the matching DLSS NR model"), new List<(string, string, string)>
        {
            ("2030", Lang("RTX 20/30 系", "RTX 20/30 series"), Lang("适用于 RTX 20 系和 30 系显卡", "For RTX 20 and 30 series cards")),
            ("40", Lang("RTX 40 系", "RTX 40 series"), Lang("适用于 RTX 40 系显卡", "For RTX 40 series cards")),
            ("50", Lang("RTX 50 系", "RTX 50 series"), Lang("适用于 RTX 50 系显卡", "For RTX 50 series cards")),
        });
        if (gpuChoice == null) return;

        ShowProgress(Lang("正在安装 GITC DLSS5 基础文件…", "Installing GITC DLSS5 base files…"));
        var installed = false;
        var error = "";
        // The base install is caught locally so the exception message reaches the status line. A
        // plain false return leaves error empty, and the message then ends right after the colon.
        try
        {
            installed = await Task.Run(() => FilePatcher.InstallGITCDLSS5_Base(game, api, installSubDir, is32bit, version));
        }
        catch (Exception e) { error = e.Message; }

        if (!installed)
        {
            HideProgress();
            PostStatus("基础文件安装失败：" + error);
            return;
        }

        // The NR model goes into the same subfolder as the base files. If this step fails, the
        // base files stay on disk but Dlss5Enabled is not set.
        ShowProgress(Lang("正在安装对应显卡的 DLSS NR 模型…", "Installing the matching DLSS NR model…"));
        var nrOk = await Task.Run(() => FilePatcher.InstallGITCDLSS5_DLSSNR(game, gpuChoice, installSubDir));
        HideProgress();

        if (nrOk)
        {
            game.Dlss5Enabled = true;
            // GitcVersion is written only here, after both steps succeed.
            game.GitcVersion = version; // 记录装的哪个版本，再装时区分
            SaveGames(); PushGames(); PostSettings();
            PostStatus("GITC DLSS5 " + version + " 安装成功，进游戏按 Home 打开菜单并手动开启 NR（默认关闭）");
        }
        else PostStatus("DLSS NR 模型安装失败");
    }

    /// <summary>一键还原：同时撤掉多帧生成和 DLSS5。</summary>
    private async Task RestoreAllAsync(GameInfo game)
    {
        // Dx9Dlss5Enabled also counts as something to restore; the DLSS5 restore below handles it.
        if (!game.FrameGenEnabled && !game.Dlss5Enabled && !game.Dx9Dlss5Enabled)
        {
            await ShowChoiceAsync(Lang("无需还原", "Nothing to restore"), Lang("这个游戏当前没有开启任何补丁。", "No patches are currently enabled for this game."), new List<(string, string, string)>
            {
                ("ok", Lang("知道了", "Got it"), ""),
            });
            return;
        }
        var ok = await ShowChoiceAsync(Lang("一键还原", "Restore everything"), Lang("将删除多帧生成与 DLSS5 的补丁文件并恢复备份，确定继续吗？", "This will remove frame generation and DLSS5 patch files and restore backups. Continue?"), new List<(string, string, string)>
        {
            ("yes", Lang("确定还原", "Restore"), Lang("恢复全部原始文件", "Restore all original files")),
            ("no", Lang("取消", "Cancel"), Lang("保持现状", "Keep everything as is")),
        });
        if (ok != "yes") return;

        ShowProgress(Lang("正在还原…", "Restoring…"));
        // Each restore is guarded by its own flag and its own empty catch. A failing frame-gen
        // restore does not stop the DLSS5 one, and the return values are ignored.
        await Task.Run(() =>
        {
            if (game.FrameGenEnabled) { try { FilePatcher.RestoreFrameGen(game); } catch { } }
            if (game.Dlss5Enabled || game.Dx9Dlss5Enabled) { try { FilePatcher.RestoreGITCDLSS5(game); } catch { } }
        });
        HideProgress();

        // 还原推翻了文件状态，立刻重新检测一遍，避免列表显示过期状态
        try
        {
            // exeDir falls back to GamePath when the exe path has no directory part. If detection
            // throws, the flags keep their pre-restore values but are still saved below.
            var exeDir = Path.GetDirectoryName(game.ExePath) ?? game.GamePath;
            game.FrameGenEnabled = GameScanner.CheckFrameGenEnabled(game.GamePath, exeDir);
            game.Dlss5Enabled = GameScanner.CheckDLSS5Enabled(game.GamePath, exeDir);
            game.Dx9Dlss5Enabled = GameScanner.CheckDX9DLSS5Enabled(game.GamePath, exeDir);
        }
        catch { }

        SaveGames(); PushGames(); PostSettings();
        // The status text says the state was re-checked, not that every file was restored.
        PostStatus("已还原，状态已重新检测");
    }

    /// <summary>扫描当前运行中的程序，找出还没在列表里的可能是游戏的进程让用户添加</summary>
    private async Task DetectRunningAsync()
    {
        List<ProcessDetector.GameProcessInfo> running;
        // A failure to enumerate processes ends the detection with a status message and no dialog.
        try { running = ProcessDetector.GetRunningGames(); }
        catch (Exception e) { PostStatus("检测失败：" + e.Message); return; }

        var candidates = new List<ProcessDetector.GameProcessInfo>();
        foreach (var p in running)
        {
            var exists = false;
            // Running processes already in _games are skipped, matched with the same Norm
            // comparison used by HandleActionAsync.
            foreach (var g in _games) if (Norm(g.ExePath) == Norm(p.ExePath)) { exists = true; break; }
            if (exists) continue;
            candidates.Add(p);
        }
        // The list is capped at the first 20 after filtering, keeping the order GetRunningGames
        // returned.
        if (candidates.Count > 20) candidates = candidates.GetRange(0, 20);

        if (candidates.Count == 0)
        {
            await ShowChoiceAsync(Lang("没有检测到", "Nothing detected"), Lang("没有发现可添加的运行中游戏进程。已经在列表里的游戏不会重复显示。", "No running game processes were found. Games already in the list are not shown again."), new List<(string, string, string)>
            {
                ("ok", Lang("知道了", "Got it"), ""),
            });
            return;
        }

        var options = new List<DialogOption>();
        for (var i = 0; i < candidates.Count; i++)
        {
            var p = candidates[i];
            // Example: title Foo, exe bar.exe, 512 MB gives "Foo  ·  bar.exe  ·  512 MB". Without
            // a title, the text starts at the exe name.
            var desc = Path.GetFileName(p.ExePath);
            if (p.WindowTitle.Length > 0) desc = p.WindowTitle + "  ·  " + desc;
            desc = desc + "  ·  " + p.MemoryMB + " MB";
            // Value encodes the candidate's index as i plus a number, e.g. i3, which is parsed
            // back after the dialog.
            options.Add(new DialogOption { Value = "i" + i, Label = p.GameName, Desc = desc, Icon = p.IconDataUrl });
        }
        options.Add(new DialogOption { Value = "cancel", Label = Lang("先不添加", "Don't add"), Desc = Lang("不会修改列表", "The list will not be changed") });

        var picked = await ShowDialogAsync(
            Lang("检测到 " + candidates.Count + " 个运行中的程序", candidates.Count + " running programs detected"),
            Lang("选择要添加进列表的游戏（按游戏特征和内存排序）：", "Select games to add to the list (sorted by game traits and memory):"),
            options);
        // A null result or the cancel entry leaves the list unchanged.
        if (picked == null || picked == "cancel") return;

        // Strips the leading i to get the index into candidates, e.g. i3 gives 3.
        var idx = int.Parse(picked.Substring(1));
        var game = GameScanner.AddGameByExe(candidates[idx].ExePath, false);
        if (game == null) { PostStatus("添加失败，这个 exe 没能识别成游戏"); return; }
        // The scanned game is checked again through IsDuplicate, separately from the exe-path
        // filter that built the candidates.
        if (IsDuplicate(game)) { PostStatus("这个游戏已经在列表里了"); return; }
        _games.Add(game);
        SaveGames(); PushGames();
        PostStatus("已添加：" + GameDisplayName(game));
        // The game was picked from running processes, so the user is told to exit it before
        // patching.
        await ShowChoiceAsync(Lang("游戏正在运行", "Game is running"), Lang("已添加：" + game.Name + "\n\n请先在游戏设置里开启 DLSS / 帧生成，然后完全退出游戏，再安装补丁；文件被占用会导致安装失败。", "Added: " + game.Name + "\n\nEnable DLSS / frame generation in the game settings first, then fully exit the game before installing the patch; locked files will cause installation to fail."), new List<(string, string, string)>
        {
            ("ok", Lang("知道了", "Got it"), ""),
        });
    }

    /// <summary>演示用：自动切换到指定页面。</summary>
    private async Task SwitchDemoPageAsync(string page)
    {
        // Waits 700 ms before clicking, and 400 ms more before scrolling, so the page switch
        // happens before the scroll.
        await Task.Delay(700);
        try
        {
            // Clicks the nav item whose data-page equals page; if no element matches, the script
            // does nothing.
            var script = "(function(){var n=document.querySelector('.nav-item[data-page=\"" + page + "\"]');if(n){n.click();}})()";
            await _web.ExecuteScriptAsync(script);
            if (_demoScrollEnd)
            {
                await Task.Delay(400);
                // Scrolls every pane without the hidden class to its bottom.
                await _web.ExecuteScriptAsync("(function(){var ps=document.querySelectorAll('.page-pane');for(var i=0;i<ps.length;i++){if(!ps[i].classList.contains('hidden')){ps[i].scrollTop=ps[i].scrollHeight;}}})()");
            }
        }
        catch { }
    }

    private void PostAppInfo()
    {
        // logDir is the folder of the games data file, while logFile is error.log under the app
        // base directory; OpenPath uses the same two locations.
        PostJson(new { type = "appinfo", version = Application.ProductVersion, beta = DLSSFrameGenEnabler_WinUI3.App.IsBeta,
            dataPath = StableGamesPath, logDir = Path.GetDirectoryName(StableGamesPath) ?? "",
            logFile = Path.Combine(AppContext.BaseDirectory, "error.log") });
    }

    private void OpenPath(string target)
    {
        try
        {
            string path;
            // Only "log" opens the log file; any other target opens the games data folder.
            if (target == "log")
            {
                path = Path.Combine(AppContext.BaseDirectory, "error.log");
                if (!File.Exists(path)) { PostStatus("日志文件还不存在，先运行一次再来看"); return; }
            }
            else path = Path.GetDirectoryName(StableGamesPath) ?? "";

            // Both checks are needed because the path may be the log file or a folder.
            if (!Directory.Exists(path) && !File.Exists(path)) { PostStatus("路径不存在：" + path); return; }
            // The path is quoted so Explorer receives it as one argument even when it contains
            // spaces.
            Process.Start(new ProcessStartInfo("explorer.exe", "\"" + path + "\"") { UseShellExecute = true });
        }
        catch (Exception e) { PostStatus("打开失败：" + e.Message); }
    }

    private void LaunchGame(GameInfo game)
    {
        try
        {
            // An empty or missing exe path is reported instead of letting Process.Start throw.
            if (string.IsNullOrWhiteSpace(game.ExePath) || !File.Exists(game.ExePath))
            {
                PostStatus(Lang("找不到游戏可执行文件，请检查游戏路径", "Game executable not found. Please check the game path."));
                return;
            }

            // The working directory is the exe's folder, with GamePath as the fallback when the
            // exe path has no directory part.
            var dir = Path.GetDirectoryName(game.ExePath) ?? game.GamePath;
            Process.Start(new ProcessStartInfo
            {
                FileName = game.ExePath,
                WorkingDirectory = dir,
                UseShellExecute = true,
            });
            PostStatus(Lang("正在启动：" + game.Name, "Launching: " + game.Name));
        }
        catch (Exception e)
        {
            WriteLog("LaunchGame FAILED: " + e);
            PostStatus(Lang("启动游戏失败：" + e.Message, "Failed to launch game: " + e.Message));
        }
    }

    private void OpenGameFolder(GameInfo game)
    {
        try
        {
            var path = "";
            // The exe's folder is preferred. GamePath is used when the exe or its folder is
            // missing, and a relative result is made absolute against the current directory.
            if (!string.IsNullOrWhiteSpace(game.ExePath) && File.Exists(game.ExePath))
                path = Path.GetDirectoryName(game.ExePath) ?? "";
            if (string.IsNullOrWhiteSpace(path) || !Directory.Exists(path))
                path = game.GamePath ?? "";
            if (!string.IsNullOrWhiteSpace(path) && !Path.IsPathRooted(path))
                path = Path.GetFullPath(path);

            if (string.IsNullOrWhiteSpace(path) || !Directory.Exists(path))
            {
                PostStatus(Lang("游戏目录不存在", "Game folder not found"));
                return;
            }

            Process.Start(new ProcessStartInfo("explorer.exe", "\"" + path + "\"")
            {
                UseShellExecute = true,
            });
        }
        catch (Exception e)
        {
            WriteLog("OpenGameFolder FAILED: " + e);
            PostStatus(Lang("打开目录失败：" + e.Message, "Failed to open folder: " + e.Message));
        }
    }

    /// <summary>
    /// Picks the English text when Translator.IsEnglish is set, otherwise the Chinese one. It is
    /// read on every call, so messages follow a language switch.
    /// </summary>
    private static string Lang(string zh, string en)
        => DLSSFrameGenEnabler_WinUI3.Services.Translator.IsEnglish ? en : zh;

    /// <summary>
    /// The backup folder sits under the app base directory; BackupInfo reads its size and
    /// subfolders.
    /// </summary>
    private static string BackupDir => Path.Combine(AppContext.BaseDirectory, "backup");

    private object BackupInfo()
    {
        long bytes = 0;
        var items = new List<string>();
        try
        {
            var dir = new DirectoryInfo(BackupDir);
            if (dir.Exists)
            {
                // The size counts files in every subfolder, but items lists only top-level folder
                // names.
                foreach (var f in dir.GetFiles("*", SearchOption.AllDirectories)) bytes += f.Length;
                foreach (var d in dir.GetDirectories()) items.Add(d.Name);
            }
        }
        catch { }
        // Bytes are floored to whole MB by integer division, e.g. 3,000,000 bytes gives 2.
        return new { mb = bytes / 1048576L, items = items };
    }

    private string ReadWallpaperDataUrl()
    {
        try
        {
            var path = _settings.CustomWallpaperPath;
            // A missing file, a file over 8 MB (8,388,608 bytes) or any read error returns an
            // empty string, so no wallpaper is sent.
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path)) return "";
            if (new FileInfo(path).Length > 8L * 1024 * 1024) return "";

            var ext = Path.GetExtension(path).ToLowerInvariant();
            // Anything not .png, .webp or .bmp, including .jpg and unknown extensions, is labeled
            // image/jpeg.
            var mime = ext == ".png" ? "image/png" : ext == ".webp" ? "image/webp" : ext == ".bmp" ? "image/bmp" : "image/jpeg";
            return "data:" + mime + ";base64," + Convert.ToBase64String(File.ReadAllBytes(path));
        }
        catch { return ""; }
    }

    private void PostSettings()
    {
        GpuInfo[] gpus;
        // A GPU detection failure yields an empty list instead of stopping the settings post.
        try { gpus = GpuDetector.GetAllGpus(); } catch { gpus = Array.Empty<GpuInfo>(); }

        var gpuList = new List<object>();
        foreach (var g in gpus) gpuList.Add(new { name = g.Name, series = g.Series, igpu = g.IsIntegrated });

        var backup = BackupInfo();
        // The page gets the full settings snapshot each time, including wallpaper data and backup
        // size, so every caller refreshes all of them.
        PostJson(new
        {
            type = "settings",
            darkMode = _settings.DarkMode,
            animation = _settings.EnableAnimation,
            backdrop = _settings.BackdropType,
            languageForce = _settings.Language,
            fontSize = _settings.FontSize,
            isEnglish = Translator.IsEnglish,
            startupDialog = _settings.ShowStartupDialog,
            rememberGames = _settings.RememberGames,
            autoCheckUpdate = _settings.AutoCheckUpdate,
            selectedGpu = _settings.SelectedGpuName,
            gpus = gpuList,
            wallpaper = ReadWallpaperDataUrl(),
            backup = backup,
        });
    }

    private void ApplyNativeWindowTransitions()
    {
        try
        {
            // DWMWA_TRANSITIONS_FORCEDISABLED：关闭动画时禁用系统自带的窗口过渡效果
            int enable = _settings.EnableAnimation ? 0 : 1;
            // enable is 1 when animations are off and 0 when on. The call is in a try, so a
            // failing DWM call leaves the window unchanged.
            DwmSetWindowAttribute(Handle, 3, ref enable, sizeof(int));
        }
        catch { }
    }

    private void ApplyWindowTheme()
    {
        var dark = _settings.DarkMode;
        try
        {
            int useDark = dark ? 1 : 0;
            // Passes 1 or 0 from DarkMode to the DWM call; any failure is ignored.
            DwmSetWindowAttribute(Handle, 20, ref useDark, sizeof(int));
        }
        catch { }

        // BackColor is set whether or not the DWM call succeeded, and it also supplies the web
        // view background unless backdrop 5 is chosen.
        BackColor = dark ? Color.FromArgb(27, 27, 25) : Color.FromArgb(245, 245, 242);
        // 「纯透明模式」(5) 要求页面底色全透明，否则网页自身的不透明背景会把桌面遮住
        _web.DefaultBackgroundColor = _settings.BackdropType == 5 ? Color.Transparent : BackColor;
    }
}
