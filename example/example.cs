/*
 * Deserializes the JSON scan named by the first argument, prints its header and tracks, then lists
 * each source's uses, seconds and tracks narrowed to the selected track.
 */
using System;
using System.IO;
using System.Web.Script.Serialization;

static class Example {
    static void Main(string[] args) {
        // UTF-8 output keeps non-ASCII track labels intact.
        Console.OutputEncoding = new System.Text.UTF8Encoding();
        var scan = new JavaScriptSerializer().Deserialize<ScanResult>(File.ReadAllText(args[0]));
        Console.WriteLine(scan.timeline + ", " + scan.project + ", " + scan.fps + " fps");
        foreach (var t in scan.tracks) Console.WriteLine(t);
        foreach (var s in scan.sources) {
            // Null results are skipped, so those sources print nothing.
            var o = s.OnTrack(scan.selectedTrack);
            if (o != null) Console.WriteLine(o.name + ": " + o.uses + " uses, " + o.seconds + " s on " + string.Join(", ", o.tracks));
        }
    }
}
