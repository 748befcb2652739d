/*
 * Finds a poster image for a GameInfo by checking Steam library data first and Epic Games Launcher
 * manifests second, and caches each result per game path and exe path. For Steam, it takes the
 * folder under steamapps\common from the game's path and loads that library's appmanifest files
 * into a shared list. It picks the best-named manifest and prefers a local library cache image,
 * turned into a base64 JPEG data URL, over a CDN URL. For Epic, it scans launcher .item JSON
 * manifests for an install location that contains the game path. One lock guards the poster cache,
 * the app list and the set of loaded library roots, while file and image work runs outside it;
 * errors are swallowed and give an empty string, which is cached as well.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using DLSSFrameGenEnabler_WinUI3.Models;

namespace DLSSFrameGenEnabler_WinUI3.Services
{
    public static class GamePoster
    {
        /// <summary>
        /// Keyed by GamePath + "|" + ExePath, compared case-insensitively; an empty value means
        /// nothing was found and is kept so the lookup is not repeated.
        /// </summary>
        private static readonly Dictionary<string, string> PosterCache = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static readonly object CacheLock = new object();
        /// <summary>
        /// Grows with the entries of every library root loaded by EnsureSteamLibrary and is never
        /// cleared; read and written only under CacheLock.
        /// </summary>
        private static readonly List<SteamAppEntry> SteamApps = new List<SteamAppEntry>();
        /// <summary>
        /// Holds every root that EnsureSteamLibrary has started on, so each library's manifests are
        /// read at most once per process, even when the root had no steamapps folder.
        /// </summary>
        private static readonly HashSet<string> LoadedSteamRoots = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// One parsed appmanifest: InstallDir is the folder name under steamapps\common, and
        /// LibraryRoot is the path in front of \steamapps\common\.
        /// </summary>
        private sealed class SteamAppEntry
        {
            public string AppId = "";
            public string InstallDir = "";
            public string Name = "";
            public string LibraryRoot = "";
        }

        /// <summary>
        /// Both fields default to "", so callers test Length instead of null.
        /// </summary>
        private sealed class EpicEntry
        {
            public string InstallLocation = "";
            public string PosterUrl = "";
        }

        /// <summary>
        /// A null game or blank ExePath returns "" without touching the cache. Two threads that
        /// miss the cache at once may both run the lookup; the later write replaces the earlier one
        /// with the same kind of result.
        /// </summary>
        public static string GetPoster(GameInfo game)
        {
            if (game == null || string.IsNullOrWhiteSpace(game.ExePath))
            {
                return "";
            }

            string key = game.GamePath + "|" + game.ExePath;
            lock (CacheLock)
            {
                string cached;
                if (PosterCache.TryGetValue(key, out cached))
                {
                    return cached;
                }
            }

            // Each lookup is wrapped on its own, so an exception in the Steam search still lets
            // the Epic search run.
            string poster = "";
            try
            {
                poster = FindSteamPoster(game);
            }
            catch
            {
            }

            if (string.IsNullOrEmpty(poster))
            {
                try
                {
                    poster = FindEpicPoster(game);
                }
                catch
                {
                }
            }

            // Empty results are stored too, so a game without a poster is not scanned again for
            // the life of the process.
            lock (CacheLock)
            {
                PosterCache[key] = poster;
            }

            return poster;
        }

        private static string FindSteamPoster(GameInfo game)
        {
            // GamePath is tried first; ExePath is used only when GamePath has no steamapps\common
            // segment.
            string installDir = GetSteamInstallDir(game.GamePath);
            if (string.IsNullOrEmpty(installDir))
            {
                installDir = GetSteamInstallDir(game.ExePath);
            }
            if (string.IsNullOrEmpty(installDir))
            {
                return "";
            }

            string preferredLibraryRoot = GetSteamLibraryRoot(game.GamePath);
            if (string.IsNullOrEmpty(preferredLibraryRoot))
            {
                preferredLibraryRoot = GetSteamLibraryRoot(game.ExePath);
            }
            // Only the library that holds this game is loaded here, so matches come from this
            // library plus any libraries loaded for earlier games.
            if (!string.IsNullOrEmpty(preferredLibraryRoot))
            {
                EnsureSteamLibrary(preferredLibraryRoot);
            }
            List<SteamAppEntry> matches;
            lock (CacheLock)
            {
                // ToList copies the matches while the lock is held, so the sorting below never
                // enumerates SteamApps while another thread adds to it.
                matches = SteamApps
                    .Where(a => string.Equals(a.InstallDir, installDir, StringComparison.OrdinalIgnoreCase))
                    .ToList();
            }

            if (matches.Count == 0)
            {
                return "";
            }

            // Sorts by name similarity first, then puts entries with a local image ahead (true
            // sorts above false). For example, two manifests with installdir Foo named "Foo" and
            // "Foo Demo" score 1000 and 600, so "Foo" wins. The tie-break runs a full cache scan
            // for each candidate.
            var best = matches
                .OrderByDescending(a => NameScore(a.Name, game.Name))
                .ThenByDescending(a => HasLocalPortrait(a))
                .First();

            string localPortrait = FindLocalPortrait(best);
            if (!string.IsNullOrEmpty(localPortrait))
            {
                // If the image cannot be loaded or is under 32 pixels, this returns "" as is and
                // does not go on to the CDN URL.
                return ToPosterDataUrl(localPortrait);
            }

            // The CDN URL is built only for a non-empty, all-digit app id; the configured prefix
            // is joined directly to the id with no separator added.
            if (best.AppId.Length > 0 && best.AppId.All(char.IsDigit))
            {
                return SettingsService.Instance.SteamCdnUrl + best.AppId + "/library_600x900_2x.jpg";
            }

            return "";
        }

        /// <summary>
        /// Compares normalized names: 1000 for equal, 600 when one contains the other, otherwise 10
        /// per matching leading character. For example, "halflife2" against "halflifealyx" shares
        /// the 8-character prefix "halflife" and scores 80. If either side is empty, the score is
        /// 0.
        /// </summary>
        private static int NameScore(string candidate, string gameName)
        {
            string a = NormalizeName(candidate);
            string b = NormalizeName(gameName);
            if (a.Length == 0 || b.Length == 0)
            {
                return 0;
            }

            if (a == b)
            {
                return 1000;
            }

            if (a.Contains(b) || b.Contains(a))
            {
                return 600;
            }

            int score = 0;
            int max = Math.Min(a.Length, b.Length);
            while (score < max && a[score] == b[score])
            {
                score++;
            }

            return score * 10;
        }

        private static string NormalizeName(string value)
        {
            // Lowercases and removes every run of characters that are not letters or digits, so
            // "Half-Life 2" becomes "halflife2".
            return Regex.Replace((value ?? "").ToLowerInvariant(), @"[^\p{L}\p{N}]+", "");
        }

        /// <summary>
        /// Runs the same directory scan as FindLocalPortrait and keeps only whether it found
        /// something.
        /// </summary>
        private static bool HasLocalPortrait(SteamAppEntry app)
        {
            return !string.IsNullOrEmpty(FindLocalPortrait(app));
        }

        /// <summary>
        /// Goes through each cache root and tries three tiers in order: library_600x900* (searched
        /// recursively), then library_capsule* (recursively), then header* (top folder only). The
        /// first root that yields any tier wins, so a header in an earlier root beats a portrait in
        /// a later one.
        /// </summary>
        private static string FindLocalPortrait(SteamAppEntry app)
        {
            foreach (string root in GetSteamCacheRoots(app))
            {
                string appCacheDir = Path.Combine(root, app.AppId);
                if (!Directory.Exists(appCacheDir))
                {
                    continue;
                }

                var portraitFiles = new List<string>();
                // Enumeration errors such as denied access leave the list empty, and the next tier
                // is tried.
                try
                {
                    portraitFiles.AddRange(Directory.GetFiles(appCacheDir, "library_600x900*.*", SearchOption.AllDirectories));
                }
                catch
                {
                }

                // FirstOrDefault gives null when no file passes the filter, which IsNullOrEmpty
                // treats as not found.
                string portrait = portraitFiles
                    .Where(IsSupportedImage)
                    .OrderByDescending(ScorePortraitFile)
                    .FirstOrDefault();
                if (!string.IsNullOrEmpty(portrait))
                {
                    return portrait;
                }

                var capsuleFiles = new List<string>();
                try
                {
                    capsuleFiles.AddRange(Directory.GetFiles(appCacheDir, "library_capsule*.*", SearchOption.AllDirectories));
                }
                catch
                {
                }

                string capsule = capsuleFiles
                    .Where(IsSupportedImage)
                    .OrderByDescending(ScoreCapsuleFile)
                    .FirstOrDefault();
                if (!string.IsNullOrEmpty(capsule))
                {
                    return capsule;
                }

                var headerFiles = new List<string>();
                try
                {
                    headerFiles.AddRange(Directory.GetFiles(appCacheDir, "header*.*", SearchOption.TopDirectoryOnly));
                }
                catch
                {
                }

                string header = headerFiles
                    .Where(IsSupportedImage)
                    .OrderByDescending(ScoreHeaderFile)
                    .FirstOrDefault();
                if (!string.IsNullOrEmpty(header))
                {
                    return header;
                }
            }

            return "";
        }

        /// <summary>
        /// The extension is lowercased first, so ".JPG" passes; any other format is ignored.
        /// </summary>
        private static bool IsSupportedImage(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            return ext == ".jpg" || ext == ".jpeg" || ext == ".png";
        }

        /// <summary>
        /// For example, "library_600x900_2x.jpg" scores 100+40+10=150, while "library_600x900.png"
        /// scores 40+6=46. Ties keep the order GetFiles returned, because OrderByDescending is
        /// stable.
        /// </summary>
        private static int ScorePortraitFile(string path)
        {
            string name = Path.GetFileName(path).ToLowerInvariant();
            string ext = Path.GetExtension(path).ToLowerInvariant();
            int score = 0;
            if (name.Contains("_2x")) score += 100;
            if (name.StartsWith("library_600x900")) score += 40;
            // A language tag adds only 5, too little to outweigh the _2x bonus or the format
            // bonus.
            if (name.Contains("schinese") || name.Contains("english")) score += 5;
            if (ext == ".jpg" || ext == ".jpeg") score += 10;
            else if (ext == ".png") score += 6;
            return score;
        }

        /// <summary>
        /// Only the language tag and JPEG format add points; PNG headers score 0 but can still be
        /// chosen.
        /// </summary>
        private static int ScoreHeaderFile(string path)
        {
            string name = Path.GetFileName(path).ToLowerInvariant();
            string ext = Path.GetExtension(path).ToLowerInvariant();
            int score = 0;
            if (name.Contains("schinese") || name.Contains("english")) score += 5;
            if (ext == ".jpg" || ext == ".jpeg") score += 4;
            return score;
        }

        /// <summary>
        /// Uses the same weights as ScorePortraitFile, with the library_capsule prefix in place of
        /// library_600x900.
        /// </summary>
        private static int ScoreCapsuleFile(string path)
        {
            string name = Path.GetFileName(path).ToLowerInvariant();
            string ext = Path.GetExtension(path).ToLowerInvariant();
            int score = 0;
            if (name.Contains("_2x")) score += 100;
            if (name.StartsWith("library_capsule")) score += 40;
            if (name.Contains("schinese") || name.Contains("english")) score += 5;
            if (ext == ".jpg" || ext == ".jpeg") score += 10;
            else if (ext == ".png") score += 6;
            return score;
        }

        /// <summary>
        /// Builds the list of librarycache folders to search: the app's own library root first,
        /// then every root from GetSteamLibraryRoots, trying three layouts under each. Only folders
        /// that exist are kept, with case-insensitive duplicates removed. Each call reads the
        /// registry and library files again.
        /// </summary>
        private static List<string> GetSteamCacheRoots(SteamAppEntry app)
        {
            var roots = new List<string>();
            Action<string> addRoot = (libraryRoot) =>
            {
                if (string.IsNullOrWhiteSpace(libraryRoot))
                {
                    return;
                }

                var candidates = new[]
                {
                    Path.Combine(libraryRoot, "appcache", "librarycache"),
                    Path.Combine(libraryRoot, "steamapps", "librarycache"),
                    Path.Combine(libraryRoot, "steamapps", "appcache", "librarycache")
                };

                foreach (var candidate in candidates)
                {
                    if (Directory.Exists(candidate) && !roots.Contains(candidate, StringComparer.OrdinalIgnoreCase))
                    {
                        roots.Add(candidate);
                    }
                }
            };

            // The app's own library goes first so that its cache takes priority over other
            // installations.
            addRoot(app.LibraryRoot);
            foreach (var libraryRoot in GetSteamLibraryRoots())
            {
                addRoot(libraryRoot);
            }

            return roots;
        }

        /// <summary>
        /// Returns the folder directly under steamapps\common. For example,
        /// D:\SteamLibrary\steamapps\common\Foo\bin\foo.exe gives "Foo". The match uses the
        /// platform's directory separator.
        /// </summary>
        private static readonly string SteamCommonMarker = $"{Path.DirectorySeparatorChar}steamapps{Path.DirectorySeparatorChar}common{Path.DirectorySeparatorChar}";

        /// <summary>
        /// Returns "" for a blank path or one without the marker. The match is case-insensitive,
        /// and the marker needs a separator before steamapps, so it cannot match at the very start
        /// of a relative path. If nothing follows the marker's last separator, the result is "".
        /// </summary>
        private static string GetSteamInstallDir(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return "";
            }

            int index = path.IndexOf(SteamCommonMarker, StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                return "";
            }

            string tail = path.Substring(index + SteamCommonMarker.Length);
            int slash = tail.IndexOf(Path.DirectorySeparatorChar);
            return slash < 0 ? tail : tail.Substring(0, slash);
        }

        /// <summary>
        /// Returns the text before the marker, for example "D:\SteamLibrary" for
        /// D:\SteamLibrary\steamapps\common\Foo\foo.exe. A marker at index 0 gives "" rather than
        /// an empty root.
        /// </summary>
        private static string GetSteamLibraryRoot(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return "";
            }

            int index = path.IndexOf(SteamCommonMarker, StringComparison.OrdinalIgnoreCase);
            return index <= 0 ? "" : path.Substring(0, index);
        }

        /// <summary>
        /// Collects Steam roots from the 32-bit and native HKLM InstallPath values, the HKCU
        /// SteamPath value and a fixed list of drive folders, then adds libraries listed in each
        /// found root's libraryfolders.vdf. Every candidate goes through AddRoot, so only existing
        /// folders are kept and duplicates are dropped; registry failures are ignored one source at
        /// a time.
        /// </summary>
        private static List<string> GetSteamLibraryRoots()
        {
            var roots = new List<string>();
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Valve\Steam"))
                {
                    if (key != null)
                    {
                        AddRoot(key.GetValue("InstallPath") as string, ref roots);
                    }
                }
            }
            catch
            {
            }

            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Valve\Steam"))
                {
                    if (key != null)
                    {
                        AddRoot(key.GetValue("InstallPath") as string, ref roots);
                    }
                }
            }
            catch
            {
            }

            try
            {
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Valve\Steam"))
                {
                    if (key != null)
                    {
                        AddRoot(key.GetValue("SteamPath") as string, ref roots);
                    }
                }
            }
            catch
            {
            }

            foreach (string fallback in new[]
            {
                @"C:\Program Files (x86)\Steam",
                @"C:\Program Files\Steam",
                @"D:\Steam",
                @"D:\SteamLibrary",
                @"E:\Steam",
                @"E:\SteamLibrary",
                @"F:\Steam",
                @"F:\SteamLibrary",
                @"G:\Steam",
                @"G:\SteamLibrary"
            })
            {
                AddRoot(fallback, ref roots);
            }

            // The loop runs over a snapshot because AddRoot grows roots during it; roots added
            // from a vdf are not themselves checked for a vdf.
            foreach (var root in roots.ToList())
            {
                string vdf = Path.Combine(root, "steamapps", "libraryfolders.vdf");
                if (File.Exists(vdf))
                {
                    try
                    {
                        foreach (var line in File.ReadAllLines(vdf))
                        {
                            var trimmed = line.Trim();
                            // Parses the file line by line rather than as a tree: it keeps lines
                            // starting with "path", splits on tabs and spaces, takes the second
                            // token, strips quotes and collapses the doubled backslashes VDF uses,
                            // so "D:\\SteamLibrary" becomes D:\SteamLibrary.
                            if (trimmed.StartsWith("\"path\"", StringComparison.OrdinalIgnoreCase))
                            {
                                string[] parts = trimmed.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                if (parts.Length >= 2)
                                {
                                    AddRoot(parts[1].Trim('"').Replace(@"\\", @"\"), ref roots);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            return roots;
        }

        /// <summary>
        /// Reads every appmanifest in one library into SteamApps. The root is marked as loaded
        /// under the lock before any reading, so a second caller returns at once. A root that has
        /// no steamapps folder or fails to read stays marked and is never retried.
        /// </summary>
        private static void EnsureSteamLibrary(string libraryRoot)
        {
            if (string.IsNullOrWhiteSpace(libraryRoot))
            {
                return;
            }

            lock (CacheLock)
            {
                if (!LoadedSteamRoots.Add(libraryRoot))
                {
                    return;
                }
            }

            string steamAppsDir = Path.Combine(libraryRoot, "steamapps");
            if (!Directory.Exists(steamAppsDir))
            {
                return;
            }

            var entries = new List<SteamAppEntry>();
            try
            {
                foreach (string manifest in Directory.GetFiles(steamAppsDir, "appmanifest_*.acf", SearchOption.TopDirectoryOnly))
                {
                    try
                    {
                        // The app id is the digit run in the file name; a name without one gives
                        // an empty group value and the file is skipped.
                        string appId = Regex.Match(Path.GetFileNameWithoutExtension(manifest), @"appmanifest_(\d+)", RegexOptions.IgnoreCase).Groups[1].Value;
                        if (appId.Length == 0)
                        {
                            continue;
                        }

                        string text = File.ReadAllText(manifest);
                        // Each regex takes the first quoted "installdir" or "name" pair in the
                        // text, ignoring case. Manifests without installdir are skipped; an empty
                        // name is kept and later scores 0 in NameScore.
                        string installDir = Regex.Match(text, "\"installdir\"\\s+\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
                        string name = Regex.Match(text, "\"name\"\\s+\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
                        if (installDir.Length == 0)
                        {
                            continue;
                        }

                        entries.Add(new SteamAppEntry
                        {
                            AppId = appId,
                            InstallDir = installDir.Replace(@"\\", @"\"),
                            Name = name.Replace(@"\\", @"\"),
                            LibraryRoot = libraryRoot
                        });
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // Merges the parsed entries under the lock, skipping any that already exist with the
            // same app id and library root.
            lock (CacheLock)
            {
                foreach (var entry in entries)
                {
                    if (!SteamApps.Any(a => a.AppId == entry.AppId && string.Equals(a.LibraryRoot, entry.LibraryRoot, StringComparison.OrdinalIgnoreCase)))
                    {
                        SteamApps.Add(entry);
                    }
                }
            }
        }

        /// <summary>
        /// Looks in ProgramData's Epic launcher Manifests folder and returns the poster URL of the
        /// first manifest whose install location equals the game path or contains it. The order is
        /// whatever GetFiles returns, and a manifest that fails to parse is skipped.
        /// </summary>
        private static string FindEpicPoster(GameInfo game)
        {
            string manifestsDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Epic",
                "EpicGamesLauncher",
                "Data",
                "Manifests");
            if (!Directory.Exists(manifestsDir))
            {
                return "";
            }

            // Only GamePath is compared here; ExePath plays no part in the Epic match.
            string gamePath = NormalizePath(game.GamePath);
            foreach (string file in Directory.GetFiles(manifestsDir, "*.item", SearchOption.TopDirectoryOnly))
            {
                try
                {
                    EpicEntry entry = ReadEpicEntry(file);
                    if (entry.PosterUrl.Length == 0 || entry.InstallLocation.Length == 0)
                    {
                        continue;
                    }

                    string installLocation = NormalizePath(entry.InstallLocation);
                    // Adding the trailing backslash stops C:\Games\Foo from matching
                    // C:\Games\FooBar. An empty gamePath never matches, because empty locations
                    // were skipped above.
                    if (gamePath.Equals(installLocation, StringComparison.OrdinalIgnoreCase) ||
                        gamePath.StartsWith(installLocation + "\\", StringComparison.OrdinalIgnoreCase))
                    {
                        return entry.PosterUrl;
                    }
                }
                catch
                {
                }
            }

            return "";
        }

        /// <summary>
        /// InstallLocation is read only when it is a JSON string. The outer loop runs over
        /// preferred types, so type priority beats array order. Only https URLs are accepted: if a
        /// type has only non-https URLs, the search moves on to the next type.
        /// </summary>
        private static EpicEntry ReadEpicEntry(string manifest)
        {
            var entry = new EpicEntry();
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(manifest)))
            {
                JsonElement root = doc.RootElement;
                JsonElement install;
                if (root.TryGetProperty("InstallLocation", out install) && install.ValueKind == JsonValueKind.String)
                {
                    entry.InstallLocation = install.GetString() ?? "";
                }

                JsonElement keyImages;
                if (!root.TryGetProperty("KeyImages", out keyImages) || keyImages.ValueKind != JsonValueKind.Array)
                {
                    return entry;
                }

                string[] preferredTypes = new[]
                {
                    "DieselGameBoxTall",
                    "OfferImageTall",
                    "DieselGameBox",
                    "Thumbnail"
                };

                foreach (string type in preferredTypes)
                {
                    foreach (JsonElement image in keyImages.EnumerateArray())
                    {
                        JsonElement imageType;
                        JsonElement imageUrl;
                        if (image.TryGetProperty("type", out imageType) &&
                            imageType.ValueKind == JsonValueKind.String &&
                            string.Equals(imageType.GetString(), type, StringComparison.OrdinalIgnoreCase) &&
                            image.TryGetProperty("url", out imageUrl) &&
                            imageUrl.ValueKind == JsonValueKind.String)
                        {
                            string url = imageUrl.GetString() ?? "";
                            if (url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                            {
                                entry.PosterUrl = url;
                                // This break leaves only the inner loop; the check below stops the
                                // outer loop once a URL is set.
                                break;
                            }
                        }
                    }

                    if (entry.PosterUrl.Length > 0)
                    {
                        break;
                    }
                }
            }

            return entry;
        }

        /// <summary>
        /// Null becomes "", forward slashes become backslashes and trailing backslashes are
        /// removed, so "C:/Games/Foo/" becomes C:\Games\Foo.
        /// </summary>
        private static string NormalizePath(string path)
        {
            return (path ?? "").Replace('/', '\\').TrimEnd('\\');
        }

        /// <summary>
        /// Builds a 360x640 JPEG: a blurred background from a centred 9:16 crop, a dark overlay,
        /// then the whole source image fitted inside 340x600 and centred. Any exception, such as an
        /// unreadable file, gives "".
        /// </summary>
        private static string ToPosterDataUrl(string path)
        {
            try
            {
                using (System.Drawing.Image source = System.Drawing.Image.FromFile(path))
                {
                    // Images smaller than 32 pixels on either side are rejected and give "".
                    if (source.Width < 32 || source.Height < 32)
                    {
                        return "";
                    }

                    const int posterWidth = 360;
                    const int posterHeight = 640;
                    const double targetRatio = 9.0 / 16.0;

                    Rectangle cropRect;
                    // Wider sources are cropped in width, taller ones in height. For example, a
                    // 600x900 portrait has ratio 0.667 > 0.5625, so cropWidth = round(900*0.5625)
                    // = 506 at x = 47. A 460x215 header gives cropWidth = round(120.94) = 121 at x
                    // = 169.
                    double sourceRatio = (double)source.Width / source.Height;
                    if (sourceRatio > targetRatio)
                    {
                        int cropWidth = (int)Math.Round(source.Height * targetRatio);
                        cropRect = new Rectangle((source.Width - cropWidth) / 2, 0, cropWidth, source.Height);
                    }
                    else
                    {
                        int cropHeight = (int)Math.Round(source.Width / targetRatio);
                        cropRect = new Rectangle(0, (source.Height - cropHeight) / 2, source.Width, cropHeight);
                    }

                    using (Bitmap poster = new Bitmap(posterWidth, posterHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        using (Graphics graphics = Graphics.FromImage(poster))
                        {
                            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            graphics.Clear(Color.FromArgb(18, 20, 24));

                            // The crop is first shrunk to 48x86 and then stretched to 360x640,
                            // which blurs it into a soft background.
                            using (Bitmap cover = new Bitmap(48, 86, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                            {
                                using (Graphics coverGraphics = Graphics.FromImage(cover))
                                {
                                    coverGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                                    coverGraphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                                    coverGraphics.DrawImage(
                                        source,
                                        new Rectangle(0, 0, cover.Width, cover.Height),
                                        cropRect,
                                        System.Drawing.GraphicsUnit.Pixel);
                                }
                                graphics.DrawImage(cover, new Rectangle(0, 0, posterWidth, posterHeight));
                            }

                            // An alpha of 92 out of 255 darkens the background so the sharp image
                            // drawn next stands out.
                            using (SolidBrush overlay = new SolidBrush(Color.FromArgb(92, 8, 10, 14)))
                            {
                                graphics.FillRectangle(overlay, 0, 0, posterWidth, posterHeight);
                            }

                            // For example, 600x900 gives min(0.567, 0.667) = 0.567, so the image
                            // is drawn at 340x510 at (10, 65). Small sources are scaled up as
                            // well, since scale can go above 1.
                            double scale = Math.Min(340.0 / source.Width, 600.0 / source.Height);
                            // Math.Max keeps each drawn side at least 1 pixel, even for extreme
                            // aspect ratios.
                            int drawW = Math.Max(1, (int)Math.Round(source.Width * scale));
                            int drawH = Math.Max(1, (int)Math.Round(source.Height * scale));
                            int x = (posterWidth - drawW) / 2;
                            int y = (posterHeight - drawH) / 2;

                            graphics.DrawImage(
                                source,
                                new Rectangle(x, y, drawW, drawH),
                                new Rectangle(0, 0, source.Width, source.Height),
                                System.Drawing.GraphicsUnit.Pixel);
                        }

                        using (var ms = new MemoryStream())
                        {
                            // If no JPEG encoder is found, the image is saved with the default
                            // JPEG settings and the quality parameter is not used.
                            var encoder = System.Drawing.Imaging.ImageCodecInfo
                                .GetImageEncoders()
                                .FirstOrDefault(c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);

                            using (var parameters = new EncoderParameters(1))
                            {
                                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 84L);
                                if (encoder != null)
                                {
                                    poster.Save(ms, encoder, parameters);
                                }
                                else
                                {
                                    poster.Save(ms, ImageFormat.Jpeg);
                                }
                            }

                            // The encoded bytes become an inline data URL, so the caller needs no
                            // file access to show the poster.
                            return "data:image/jpeg;base64," + Convert.ToBase64String(ms.ToArray());
                        }
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Trims trailing slashes and backslashes, then adds the root only if the folder exists and
        /// is not already in the list (compared case-insensitively); missing fallback folders are
        /// skipped silently.
        /// </summary>
        private static void AddRoot(string root, ref List<string> roots)
        {
            if (string.IsNullOrWhiteSpace(root))
            {
                return;
            }

            string normalized = root.TrimEnd('\\', '/');
            if (Directory.Exists(normalized) && !roots.Contains(normalized, StringComparer.OrdinalIgnoreCase))
            {
                roots.Add(normalized);
            }
        }
    }
}
