/*
 * Build step of DemoFile.csproj (compiled by MSBuild's RoslynCodeTaskFactory, not part of the
 * library). protoc turns each .proto file beside this one into one C# file that holds every
 * message of that file, but the sources in 001_DemoFile/src and 002_DemoFile/src already hold
 * many of those classes, some whole and some as partial halves. This task keeps from protoc's
 * output only what those sources lack:
 *   - a type that no source declares is kept whole;
 *   - a type that a source declares is dropped, except for its nested types that no source
 *     declares and, when the source declares it partial, the members that no half holds; those
 *     are written into a partial declaration of the same type;
 *   - a message named Unnamed_* only keeps a slot in its file's message order (so the indices of
 *     Descriptor.MessageTypes stay those the sources look up): its class is dropped and its entry
 *     in the descriptor's type table becomes null, as protoc does for map entries.
 * The hand-written copy of a class is thus always the one that is built, and the generated
 * Reflection class of a file is used only where no source holds one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

public class MergeProtocOutput : Task
{
    /// <summary>The C# files that protoc wrote.</summary>
    [Required] public ITaskItem[] Generated { get; set; }

    /// <summary>The project's own sources, whose declarations win.</summary>
    [Required] public ITaskItem[] Sources { get; set; }

    [Required] public string OutputDir { get; set; }

    /// <summary>The files written to OutputDir, to be compiled.</summary>
    [Output] public ITaskItem[] Kept { get; set; }

    private sealed class Decl
    {
        public int Start, HeadStart, End, Open = -1, Close = -1;
        public string Kind = "member", Name = "";
        public bool Partial;
        public List<Decl> Children = new List<Decl>();
    }

    private sealed class Held
    {
        public bool Partial;
        public HashSet<string> Members = new HashSet<string>();
    }

    private readonly Dictionary<string, Held> _held = new Dictionary<string, Held>();

    public override bool Execute()
    {
        foreach (var source in Sources)
        {
            var text = File.ReadAllText(source.ItemSpec);
            var masked = Mask(text);
            Collect(Parse(masked, 0, masked.Length), "");
        }

        Directory.CreateDirectory(OutputDir);
        var kept = new List<ITaskItem>();
        foreach (var generated in Generated)
        {
            var text = Prepare(File.ReadAllText(generated.ItemSpec), generated.ItemSpec);
            var masked = Mask(text);
            var decls = Parse(masked, 0, masked.Length);
            var body = new StringBuilder();
            int prelude = -1;
            foreach (var d in decls)
            {
                if (d.Kind != "type" && d.Kind != "enum") continue;
                if (prelude < 0) prelude = d.Start;
                body.Append(Emit(text, masked, d, ""));
            }
            if (body.Length == 0) continue;

            var output = text.Substring(0, prelude) + body + "\n";
            var path = Path.Combine(OutputDir, Path.GetFileName(generated.ItemSpec));
            if (!File.Exists(path) || File.ReadAllText(path) != output) File.WriteAllText(path, output);
            kept.Add(new TaskItem(path));
        }
        Kept = kept.ToArray();
        return !Log.HasLoggedErrors;
    }

    /// <summary>Records every type the sources declare, by nested path, with its members.</summary>
    private void Collect(List<Decl> decls, string prefix)
    {
        foreach (var d in decls)
        {
            if (d.Kind == "namespace")
            {
                Collect(d.Children, prefix + d.Name + "::");
            }
            else if (d.Kind == "type" || d.Kind == "enum")
            {
                var path = prefix + d.Name;
                if (!_held.TryGetValue(path, out var held)) _held[path] = held = new Held();
                held.Partial |= d.Partial;
                foreach (var c in d.Children.Where(c => c.Kind == "member")) held.Members.Add(c.Name);
                Collect(d.Children.Where(c => c.Kind != "member").ToList(), path + ".");
            }
        }
    }

    private string Emit(string text, string masked, Decl d, string parent)
    {
        var path = parent + d.Name;
        if (parent.Length == 0 && d.Name.StartsWith("Unnamed_", StringComparison.Ordinal)) return "";
        if (!_held.TryGetValue(path, out var held)) return text.Substring(d.Start, d.End - d.Start);
        if (d.Kind == "enum") return "";

        var inner = new StringBuilder();
        var added = new List<string>();
        foreach (var c in d.Children)
        {
            if (c.Kind == "type" || c.Kind == "enum")
            {
                var nested = Emit(text, masked, c, path + ".");
                if (nested.Length > 0) added.Add(c.Name);
                inner.Append(nested);
            }
            else if (held.Partial && !held.Members.Contains(c.Name))
            {
                // OnConstruction is only declared for the generated constructors to call.
                if (c.Name != "OnConstruction()") added.Add(c.Name);
                inner.Append(text, c.Start, c.End - c.Start);
            }
        }
        if (added.Count == 0) return "";
        Log.LogMessage(MessageImportance.Low, "MergeProtocOutput: {0} gets {1}", path, string.Join(" ", added));
        int head = SkipAttributes(masked, d.HeadStart, d.Open);
        return "\n" + text.Substring(head, d.Open - head).Trim() + " {" + inner + "\n}\n";
    }

    /// <summary>
    /// Resolves protoc's only conditional (GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE is not
    /// defined), drops #region lines, and turns the type-table entries of Unnamed_* slots into null.
    /// </summary>
    private string Prepare(string text, string file)
    {
        var sb = new StringBuilder();
        var keep = new Stack<bool>();
        bool on = true;
        foreach (var line in text.Split('\n'))
        {
            var t = line.Trim();
            if (t == "#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE") { keep.Push(on); continue; }
            if (t == "#else") { on = !on && keep.Peek(); continue; }
            if (t == "#endif") { on = keep.Pop(); continue; }
            if (t.StartsWith("#if", StringComparison.Ordinal)) Log.LogError("{0}: unexpected directive {1}", file, t);
            if (t.StartsWith("#region", StringComparison.Ordinal) || t.StartsWith("#endregion", StringComparison.Ordinal)) continue;
            if (on) sb.Append(line).Append('\n');
        }
        return Regex.Replace(sb.ToString(),
            @"new pbr::GeneratedClrTypeInfo\(typeof\(global::(Unnamed_\w+)\), global::\1\.Parser, null, null, null, null, null\)",
            "null");
    }

    /// <summary>Blanks comments, directives, string and char literals, keeping offsets.</summary>
    private static string Mask(string s)
    {
        var o = s.ToCharArray();
        int n = s.Length;
        bool lineStart = true;
        for (int i = 0; i < n;)
        {
            char c = s[i];
            int j = -1;
            if ((c == '#' && lineStart) || (c == '/' && i + 1 < n && s[i + 1] == '/'))
            {
                j = s.IndexOf('\n', i);
                if (j < 0) j = n;
            }
            else if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                j = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                j = j < 0 ? n : j + 2;
            }
            else if (c == '@' && i + 1 < n && s[i + 1] == '"')
            {
                for (j = i + 2; j < n; j++)
                {
                    if (s[j] != '"') continue;
                    if (j + 1 < n && s[j + 1] == '"') { j++; continue; }
                    break;
                }
                j = Math.Min(n, j + 1);
            }
            else if (c == '"' || c == '\'')
            {
                for (j = i + 1; j < n && s[j] != c && s[j] != '\n'; j += s[j] == '\\' ? 2 : 1) { }
                j = Math.Min(n, j + 1);
            }
            if (j >= 0)
            {
                for (int k = i; k < j; k++) if (o[k] != '\n') o[k] = ' ';
                lineStart = c == '#' || (c == '/' && s[i + 1] == '/');
                i = j;
                continue;
            }
            if (c == '\n') lineStart = true;
            else if (!char.IsWhiteSpace(c)) lineStart = false;
            i++;
        }
        return new string(o);
    }

    private static int Match(string m, int open)
    {
        int depth = 0;
        for (int i = open; i < m.Length; i++)
        {
            if (m[i] == '{') depth++;
            else if (m[i] == '}' && --depth == 0) return i;
        }
        return m.Length - 1;
    }

    /// <summary>Splits a namespace, type body or file into declarations.</summary>
    private static List<Decl> Parse(string m, int from, int to)
    {
        var list = new List<Decl>();
        int i = from;
        while (true)
        {
            var d = new Decl { Start = i };
            while (i < to && char.IsWhiteSpace(m[i])) i++;
            if (i >= to || m[i] == '}') break;
            d.HeadStart = i;
            int paren = 0, bracket = 0;
            bool init = false;
            for (; i < to; i++)
            {
                char c = m[i];
                if (c == '(') paren++;
                else if (c == ')') paren--;
                else if (c == '[') bracket++;
                else if (c == ']') bracket--;
                else if (paren == 0 && bracket == 0)
                {
                    if (c == ';') { i++; break; }
                    if (c == '=' && i + 1 < to && m[i + 1] != '=' && "!<>=".IndexOf(m[i - 1]) < 0) init = true;
                    if (c == '{')
                    {
                        if (init) { i = Match(m, i); continue; }
                        d.Open = i;
                        d.Close = Match(m, i);
                        i = d.Close + 1;
                        break;
                    }
                }
            }
            d.End = i;
            Classify(m, d);
            if (d.Kind == "type" || d.Kind == "namespace") d.Children = Parse(m, d.Open + 1, d.Close);
            if (d.Kind == "namespace" && d.Open < 0) { d.Children = Parse(m, d.End, to); d.End = to; i = to; }
            list.Add(d);
        }
        return list;
    }

    private static int SkipAttributes(string m, int i, int end)
    {
        while (i < end)
        {
            if (char.IsWhiteSpace(m[i])) { i++; continue; }
            if (m[i] != '[') break;
            for (int depth = 0; i < end; i++)
            {
                if (m[i] == '[') depth++;
                else if (m[i] == ']' && --depth == 0) { i++; break; }
            }
        }
        return i;
    }

    private static void Classify(string m, Decl d)
    {
        int headEnd = d.Open >= 0 ? d.Open : d.End;
        int hs = SkipAttributes(m, d.HeadStart, headEnd);
        var head = m.Substring(hs, headEnd - hs).Trim().TrimEnd(';').Trim();
        var ns = Regex.Match(head, @"^namespace\s+([\w.]+)");
        if (ns.Success) { d.Kind = "namespace"; d.Name = ns.Groups[1].Value; return; }
        if (head.StartsWith("using ", StringComparison.Ordinal)) { d.Kind = "using"; return; }
        int paren = TopLevel(head, '('), eq = TopLevel(head, '=');
        var type = Regex.Match(paren < 0 ? head : head.Substring(0, paren), @"\b(class|struct|interface|enum|record)\s+(\w+)");
        if (type.Success && d.Open >= 0 && (eq < 0 || type.Index < eq))
        {
            d.Kind = type.Groups[1].Value == "enum" ? "enum" : "type";
            d.Name = type.Groups[2].Value;
            d.Partial = Regex.IsMatch(head.Substring(0, type.Index), @"\bpartial\b");
            return;
        }
        bool method = paren >= 0 && (eq < 0 || paren < eq);
        var before = (method ? head.Substring(0, paren) : eq >= 0 ? head.Substring(0, eq) : head).Trim();
        before = Regex.Replace(before, @"<[^<>]*(<[^<>]*>[^<>]*)*>\s*$", "");
        var name = Simple(before.Split(' ', '\t', '\r', '\n').Last(), true);
        if (!method) { d.Name = name; return; }
        int close = paren, depth = 0;
        for (; close < head.Length; close++)
        {
            if (head[close] == '(') depth++;
            else if (head[close] == ')' && --depth == 0) break;
        }
        var parameters = SplitTop(head.Substring(paren + 1, close - paren - 1))
            .Select(p => Regex.Replace(p, @"=.*$", "").Trim())
            .Where(p => p.Length > 0)
            .Select(p => Regex.Replace(p, @"^(?:(?:this|ref|out|in|params)\s+)+", ""))
            .Select(p => Simple(Regex.Replace(p, @"\s*\w+$", ""), false));
        bool isStatic = Regex.IsMatch(before, @"\bstatic\b");
        d.Name = (isStatic ? "static " : "") + name + "(" + string.Join(",", parameters) + ")";
    }

    /// <summary>A type or member name without namespaces and type arguments.</summary>
    private static string Simple(string name, bool keepInterface)
    {
        name = Regex.Replace(name, @"<.*>", "").Replace("global::", "").Replace("?", "").Trim();
        name = Regex.Replace(name, @"^\w+::", "");
        var parts = name.Split('.');
        return keepInterface && parts.Length > 1 ? parts[parts.Length - 2] + "." + parts[parts.Length - 1] : parts[parts.Length - 1];
    }

    private static int TopLevel(string s, char c)
    {
        int depth = 0;
        for (int i = 0; i < s.Length; i++)
        {
            char x = s[i];
            if (x == '<' || x == '(' || x == '[') { if (x == c && depth == 0) return i; depth++; }
            else if (x == '>' && i > 0 && s[i - 1] == '=') { }
            else if (x == '>' || x == ')' || x == ']') depth--;
            else if (x == c && depth == 0 && (c != '=' || ((i + 1 >= s.Length || s[i + 1] != '=') && (i == 0 || "!<>=".IndexOf(s[i - 1]) < 0)))) return i;
        }
        return -1;
    }

    private static IEnumerable<string> SplitTop(string s)
    {
        int depth = 0, start = 0;
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] == '<' || s[i] == '(' || s[i] == '[') depth++;
            else if (s[i] == '>' || s[i] == ')' || s[i] == ']') depth--;
            else if (s[i] == ',' && depth == 0) { yield return s.Substring(start, i - start); start = i + 1; }
        }
        yield return s.Substring(start);
    }
}
