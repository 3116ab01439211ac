/*
 * Plain property classes describe a scan: a timeline's audio tracks and the music sources on them,
 * with per-track use counts and seconds; OnTrack narrows a source to one track's figures.
 */
using System.Collections.Generic;
using System.IO.Compression;
using System.Web.Script.Serialization;
using System.Windows.Forms;

public sealed class ScanResult {
    public string timeline { get; set; }
    public string project { get; set; }
    public string fps { get; set; }
    public AudioTrack[] tracks { get; set; }
    public MusicSource[] sources { get; set; }
    public string selectedTrack { get; set; }
}

public sealed class AudioTrack {
    public string id { get; set; }
    public string label { get; set; }
    public override string ToString() { return id + " · " + label; }
}

public sealed class MusicSource {
    public string name { get; set; }
    public string path { get; set; }
    public int uses { get; set; }
    public double seconds { get; set; }
    public string[] tracks { get; set; }
    public bool music { get; set; }
    public string identity { get; set; }
    public Dictionary<string,TrackUsage> usage { get; set; }
    /// <summary>
    /// A null track returns this same source, covering all tracks; a track with no usage entry
    /// gives null.
    /// </summary>
    public MusicSource OnTrack(string track) {
        if (track == null) return this;
        TrackUsage u;
        if (!usage.TryGetValue(track, out u)) return null;
        // For usage {"A1": 3 uses, 12.5 s}, the copy has uses 3, seconds 12.5, tracks ["A1"], and
        // no usage map.
        return new MusicSource { name = name, path = path, identity = identity, music = music,
            uses = u.uses, seconds = u.seconds, tracks = new[]{track} };
    }
}

public sealed class TrackUsage { public int uses { get; set; } public double seconds { get; set; } }
