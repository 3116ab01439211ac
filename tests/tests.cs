/*
 * Loads a scan fixture from the first argument, checks deserialization, track labels and OnTrack
 * narrowing against fixed expected values, and returns the failure count as the exit code.
 */
using System;
using System.IO;
using System.Web.Script.Serialization;

static class Tests {
    /// <summary>
    /// Tallies shared by every Check call; only failures print their name.
    /// </summary>
    static int passed, failed;

    static void Check(string name, bool ok) {
        if (ok) passed++; else { failed++; Console.WriteLine("FAILED: " + name); }
    }

    static int Main(string[] args) {
        var scan = new JavaScriptSerializer().Deserialize<ScanResult>(File.ReadAllText(args[0]));
        var s = scan.sources[0];
        Check("read", scan.fps == "25" && scan.tracks.Length == 2 && s.usage["A2"].seconds == 30);
        Check("shown", scan.tracks[0].ToString() == "A1 \u00b7 Dialogue");
        // A null track means no narrowing, so the same instance comes back.
        Check("overall", s.OnTrack(null) == s);
        var o = s.OnTrack("A2");
        Check("on track", o.uses == 2 && o.seconds == 30 && o.tracks[0] == "A2" && o.tracks.Length == 1
            && o.usage == null && o.name == s.name && o.path == s.path && o.identity == "t1" && o.music);
        Check("not on track", scan.sources[1].OnTrack("A2") == null);
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}
