using System.Text.Json;
using Xunit;

/// <summary>Smooth Motion from the page, against the driver stand-in (stubs/nvapi) and the WMI stand-in's GPU.</summary>
public class SmoothMotionTests
{
    /// <summary>A WebUI copy whose game list holds the named games (each gets a folder with its exe) and whose GPU is gpu.</summary>
    static WebUIApp NewApp(string gpu, params string[] games)
    {
        var app = new WebUIApp("{\"Language\":1}");
        Directory.CreateDirectory(Path.Combine(app.Home, ".wmi-standin"));
        File.WriteAllText(Path.Combine(app.Home, ".wmi-standin", "Win32_VideoController.txt"), gpu);
        var list = games.Select(name => new { Name = name, GamePath = Path.Combine(app.Home, "games", name), ExePath = Exe(app, name) }).ToList();
        foreach (var g in list) { Directory.CreateDirectory(g.GamePath); File.WriteAllText(g.ExePath, "MZ"); }
        File.WriteAllText(Path.Combine(app.Config, "games_webui.json"), JsonSerializer.Serialize(list));
        return app;
    }

    static string Exe(WebUIApp app, string game) => Path.Combine(app.Home, "games", game, game + ".exe");
    static string Row(WebUIApp app, string game) => "document.querySelector('#smoothList [data-exe=\"' + " + JsonSerializer.Serialize(Exe(app, game)) + " + '\"]')";
    static void ClickIn(WebUIApp app, string row, string label) =>
        app.Eval($"Array.prototype.find.call({row}.querySelectorAll('button'), function (b) {{ return b.textContent === {JsonSerializer.Serialize(label)}; }}).click()");
    static void OpenPage(WebUIApp app)
    {
        app.Click(".nav-item[data-page=smooth]");
        app.WaitFor("document.querySelector('#smoothInfo').textContent.indexOf('NVAPI OK') > 0");
    }

    static void WaitStatus(WebUIApp app, string start) => app.WaitStatus(start, prefix: true);

    static void Apply(WebUIApp app, string row, bool enabled, int apis)
    {
        app.Eval($"{row}.querySelector('[data-smooth=enabled]').checked = {(enabled ? "true" : "false")}; {row}.querySelector('[data-smooth=apis]').value = '{apis}'");
        ClickIn(app, row, "写入");
    }

    [Fact]
    public void ApplyWritesTheGameProfileAndResetRemovesIt()
    {
        using var app = NewApp("NVIDIA GeForce RTX 4070", "测试游戏").Start();
        OpenPage(app);
        var row = Row(app, "测试游戏");
        app.WaitFor(row + ".textContent.indexOf('未找到驱动配置') >= 0");
        Assert.Contains("576.02", app.Text("document.querySelector('#smoothInfo').textContent"));

        Apply(app, row, true, 3);
        app.WaitStatus("Smooth Motion 已开启：测试游戏");
        app.WaitFor(row + ".textContent.indexOf('驱动配置：测试游戏') >= 0 && " + row + ".querySelector('[data-smooth=enabled]').checked && " + row + ".querySelector('[data-smooth=apis]').value === '3'");

        ClickIn(app, row, "恢复默认");
        app.WaitStatus("已恢复 Smooth Motion 默认");
        app.WaitFor("!" + row + ".querySelector('[data-smooth=enabled]').checked && " + row + ".querySelector('[data-smooth=apis]').value === '7'");
        app.Close();
        // The driver keeps the profile with the game's exe, its Smooth Motion values gone.
        var profiles = File.ReadAllText(Path.Combine(app.Home, ".nvapi-standin", "profiles.txt"));
        Assert.Contains("profile\t测试游戏\napp\t" + Exe(app, "测试游戏"), profiles);
        Assert.DoesNotContain("B0CC0875", profiles);
    }

    [Fact]
    public void FailedDriverCallIsReportedOnThePage()
    {
        using var app = NewApp("NVIDIA GeForce RTX 4070", "G");
        // The driver cannot save its profiles: their file is a folder.
        Directory.CreateDirectory(Path.Combine(app.Home, ".nvapi-standin", "profiles.txt"));
        app.Start();
        OpenPage(app);
        Apply(app, Row(app, "G"), true, 7);
        app.WaitFor("document.querySelector('#smoothError').textContent === '保存驱动 profile 失败：NVAPI_-1'");
        app.WaitStatus("Smooth Motion 写入失败：保存驱动 profile 失败：NVAPI_-1");
        app.Close();
    }

    [Fact]
    public void WithoutAdministratorTheElevatedCopyRunsAndTheRefusedApiMaskIsReported()
    {
        using var app = NewApp("NVIDIA GeForce RTX 4070", "G");
        // An administrator turned Smooth Motion on for G with DX12 only.
        Directory.CreateDirectory(Path.Combine(app.Home, ".nvapi-standin"));
        File.WriteAllText(Path.Combine(app.Home, ".nvapi-standin", "profiles.txt"),
            $"profile\tBase Profile\nsetting\tB0D384C0 0\nprofile\tG\napp\t{Exe(app, "G")}\tG\tG.exe\nsetting\tB0D384C0 1\nsetting\tB0CC0875 2\n");
        app.Unprivileged = true;
        app.Start();
        OpenPage(app);
        var row = Row(app, "G");
        app.WaitFor(row + ".querySelector('[data-smooth=enabled]').checked && " + row + ".querySelector('[data-smooth=apis]').value === '2'");
        // Resetting cannot delete the API mask without administrator rights: the elevated copy (--smooth-reset-elevated) is asked and is refused too.
        ClickIn(app, row, "恢复默认");
        WaitStatus(app, "Enabled APIs 未能删除：需要管理员权限");
        app.WaitFor("!" + row + ".querySelector('[data-smooth=enabled]').checked && " + row + ".querySelector('[data-smooth=apis]').value === '2'");
        // A partial API mask is written by a second, "elevated" copy of WebUI.exe (--smooth-apply-elevated); here it
        // has no more rights than the first, so the driver refuses the mask and the switch alone is written.
        Apply(app, row, true, 3);
        app.WaitStatus("Smooth Motion 已开启：G · 开关已写入，但 Enabled APIs 写入失败：NVAPI_INVALID_USER_PRIVILEGE (-137", prefix: true);
        app.WaitFor(row + ".querySelector('[data-smooth=enabled]').checked && " + row + ".querySelector('[data-smooth=apis]').value === '2'");
        app.Close();
    }

    [Fact]
    public void ModIsDeployedForTheCardFamilyAndRemoved()
    {
        using var app = NewApp("NVIDIA GeForce RTX 3070", "A", "B", "C");
        var rtx20 = Path.Combine(app.Dir, "Patches", "SmoothMotion", "RTX20", "dxgi.dll");
        var rtx30 = Path.Combine(app.Dir, "Patches", "SmoothMotion", "RTX30", "dxgi.dll");
        foreach (var f in new[] { rtx20, rtx30 }) { Directory.CreateDirectory(Path.GetDirectoryName(f)!); File.WriteAllText(f, f); }
        // B already has another mod's dxgi.dll; C has the RTX 20 build although the card is an RTX 30.
        File.WriteAllText(Path.Combine(app.Home, "games", "B", "dxgi.dll"), "ReShade");
        File.Copy(rtx20, Path.Combine(app.Home, "games", "C", "dxgi.dll"));
        app.Start();
        OpenPage(app);
        string a = Row(app, "A"), b = Row(app, "B"), c = Row(app, "C");
        app.WaitFor(a + ".textContent.indexOf('未部署') >= 0");
        Assert.Contains("与 Mod 冲突", app.Text(b + ".textContent"));
        Assert.Contains("已部署 RTX20 版本，当前显卡需要 RTX30", app.Text(c + ".textContent"));

        ClickIn(app, a, "部署 Mod");
        app.WaitStatus("已部署 RTX30 Smooth Motion Mod", prefix: true);
        app.WaitFor(a + ".textContent.indexOf('Mod RTX30') >= 0");
        Assert.Equal(File.ReadAllText(rtx30), File.ReadAllText(Path.Combine(app.Home, "games", "A", "dxgi.dll")));

        ClickIn(app, b, "部署 Mod");
        app.WaitStatus("未部署：", prefix: true);
        Assert.Equal("ReShade", File.ReadAllText(Path.Combine(app.Home, "games", "B", "dxgi.dll")));

        ClickIn(app, a, "移除 Mod");
        app.WaitStatus("已移除 Smooth Motion Mod");
        app.WaitFor(a + ".textContent.indexOf('未部署') >= 0");
        Assert.False(File.Exists(Path.Combine(app.Home, "games", "A", "dxgi.dll")));

        // The openers: the Mod package folder and the Mod's log folder in Explorer; the driver's log folder is not there yet.
        Directory.CreateDirectory(Path.Combine(app.Home, ".local", "share", "RTXMFG"));
        app.Click("[data-send=smoothOpenMod]");
        app.Click("[data-send=smoothOpenModLog]");
        Assert.Equal(new[] { "explorer.exe " + Path.Combine(app.Home, ".local", "share", "RTXMFG"), "explorer.exe " + Path.Combine(app.Dir, "Patches", "SmoothMotion") }.OrderBy(l => l, StringComparer.Ordinal), app.ShellCalls(2));
        app.Click("[data-send=smoothOpenLog]");
        WaitStatus(app, "日志目录还不存在");
        app.Close();
    }
}
