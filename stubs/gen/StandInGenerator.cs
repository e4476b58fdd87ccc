// Stand-in generator: reads the toolkit sources, finds the native seam (global native types, native holder
// functions) that no file defines, and writes C# declarations for them into an output folder.
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Concurrent;
using System.Text;
using System.Text.RegularExpressions;

if (args.Length > 0 && args[0] == "externs") { Gen.ListExterns(Args.Parse(args.Skip(1).ToArray())); return; }
var opts = Args.Parse(args);
var gen = new Gen(opts);
gen.Run();

class Args {
  public List<string> Files = new(); public string Out; public HashSet<string> Holders = new(); public int Iter = 8; public string Tag = "gen";
  public static Args Parse(string[] a) {
    var r = new Args();
    for (int i = 0; i < a.Length; i++) {
      if (a[i] == "--out") r.Out = a[++i];
      else if (a[i] == "--tag") r.Tag = a[++i];
      else if (a[i] == "--holders") foreach (var h in File.ReadAllLines(a[++i])) { var t = h.Trim(); if (t.Length > 0 && !t.StartsWith("#")) r.Holders.Add(t); }
      else if (a[i] == "--iter") r.Iter = int.Parse(a[++i]);
      else r.Files.AddRange(Expand(a[i]));
    }
    r.Files = r.Files.Distinct().ToList();
    return r;
  }
  static IEnumerable<string> Expand(string inp) {
    if (Directory.Exists(inp)) return Directory.EnumerateFiles(inp, "*.cs", SearchOption.AllDirectories).Where(f => !f.Contains("/obj/") && !f.Contains("/bin/"));
    if (inp.EndsWith(".cs")) return new[] { inp };
    return File.ReadAllLines(inp).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).SelectMany(Expand);
  }
}

class NType {
  public string Ns = ""; public string Name; public NType Parent; public bool IsEnum; public int Arity;
  public SortedDictionary<string, NType> Nested = new(StringComparer.Ordinal);
  public SortedSet<string> Members = new(StringComparer.Ordinal);
  public string Full => Parent != null ? Parent.Full + "." + Name : (Ns.Length > 0 ? Ns + "." + Name : Name);
  public string ValueOf; // managed struct whose layout this native value type mirrors
}

class Site { public string Holder, Name, Ret, CallerType, CallerMember, CallerKind, File; public List<string> Params; public int Line; }

partial class Gen {
  Args o; Dictionary<string, NType> types = new(); // key: Full
  HashSet<string> namespaces = new();
  static readonly string RefDir = Environment.GetEnvironmentVariable("HOME") + "/.nuget/packages/microsoft.netframework.referenceassemblies.net48/1.0.3/build/.NETFramework/v4.8/";
  List<MetadataReference> refs;
  List<SyntaxTree> baseTrees;
  CSharpParseOptions po = new(LanguageVersion.CSharp13);
  public Gen(Args a) {
    o = a;
    var std = new[] { "mscorlib", "System", "System.Core", "System.Drawing", "System.Windows.Forms", "System.Xml", "System.Data", "Microsoft.CSharp", "WindowsBase", "PresentationCore", "PresentationFramework", "System.Xaml", "WindowsFormsIntegration", "System.Numerics", "System.Design" };
    refs = std.Select(r => (MetadataReference)MetadataReference.CreateFromFile(RefDir + r + ".dll")).ToList();
    foreach (var f in Directory.GetFiles(RefDir + "Facades", "*.dll")) refs.Add(MetadataReference.CreateFromFile(f));
    var genPrefix = Path.GetFullPath(o.Out ?? ".") + "/" + o.Tag + ".";
    baseTrees = o.Files.Where(f => !Path.GetFullPath(f).StartsWith(genPrefix)).AsParallel().Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), po, f)).ToList();
    allText = string.Join("\n", baseTrees.Select(t => t.ToString()));
  }
  string allText;
  CSharpCompilation Compile(params string[] extra) {
    var trees = new List<SyntaxTree>(baseTrees);
    for (int i = 0; i < extra.Length; i++) trees.Add(CSharpSyntaxTree.ParseText(extra[i], po, "<gen" + i + ">"));
    return CSharpCompilation.Create("X", trees, refs, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, allowUnsafe: true, concurrentBuild: true));
  }

  /// <summary>Lists every extern method (library, entry point, return type, name, place) for externs.py.</summary>
  public static void ListExterns(Args a) {
    var g = new Gen(a);
    var comp = g.Compile();
    foreach (var t in comp.SyntaxTrees) {
      var sm = comp.GetSemanticModel(t);
      foreach (var m in t.GetRoot().DescendantNodes().OfType<MethodDeclarationSyntax>().Where(m => m.Modifiers.Any(x => x.IsKind(SyntaxKind.ExternKeyword)))) {
        var sym = sm.GetDeclaredSymbol(m) as IMethodSymbol;
        var dll = sym?.GetDllImportData();
        var p = m.GetLocation().GetLineSpan();
        var u1 = sym?.GetReturnTypeAttributes().Any(x => x.AttributeClass?.Name == "MarshalAsAttribute") == true ? ":U1" : "";
        Console.WriteLine($"{dll?.ModuleName ?? "<none>"}\t{dll?.EntryPointName ?? sym?.Name}\t{sym?.ReturnType.ToDisplayString()}{u1}\t{sym?.Name}\t{p.Path}:{p.StartLinePosition.Line + 1}");
      }
    }
  }

  public void Run() {
    // pass 1: types
    for (int it = 0; it < o.Iter; it++) {
      var comp = Compile(TypesText());
      var diags = comp.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error).ToList();
      int added = CollectTypes(comp, diags);
      Console.Error.WriteLine($"types iter {it}: {diags.Count} errors, +{added} types/members, {types.Count} types");
      if (added == 0) break;
    }
    { var comp = Compile(TypesText());
      foreach (var t in types.Values.Where(t => t.Parent == null && t.Ns == "")) {
        var m = comp.GetTypeByMetadataName("IXLAVIK.Inventor." + t.Name);
        if (m != null && m.TypeKind == TypeKind.Struct && m.IsUnmanagedType) t.ValueOf = "global::IXLAVIK.Inventor." + t.Name;
      } }
    File.WriteAllText(Path.Combine(o.Out, o.Tag + ".Types.g.cs"), TypesText());
    // pass 2: functions
    string fn = "";
    var all = new Dictionary<string, Site>();
    for (int it = 0; it < 3; it++) {
      var comp = Compile(TypesText(), fn);
      var sites = CollectSites(comp);
      foreach (var s in sites) all[s.File + ":" + s.Line + ":" + s.Holder + "." + s.Name + "/" + s.Params.Count] = s;
      fn = FunctionsText(all.Values.ToList(), comp);
      Console.Error.WriteLine($"functions iter {it}: {sites.Count} new sites, {all.Count} in all");
      if (sites.Count == 0) break;
    }
    File.WriteAllText(Path.Combine(o.Out, o.Tag + ".Functions.g.cs"), fn);
    var final = Compile(TypesText(), fn);
    var fd = final.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error).ToList();
    Console.Error.WriteLine($"final: {fd.Count} errors");
    foreach (var g in fd.GroupBy(d => d.Id).OrderByDescending(g => g.Count()).Take(15)) Console.Error.WriteLine($"  {g.Key} {g.Count()}");
  }

  static Regex reQ = new(@"'([^']+)'");
  NType GetOrAdd(string ns, string name, NType parent, ref int added) {
    string full = parent != null ? parent.Full + "." + name : (ns.Length > 0 ? ns + "." + name : name);
    if (types.TryGetValue(full, out var t)) return t;
    t = new NType { Ns = ns, Name = name, Parent = parent };
    types[full] = t; added++;
    if (parent != null) { parent.Nested[name] = t; parent.IsEnum = false; t.IsEnum = !IsPointedOrNested(full); }
    return t;
  }
  bool IsPointedOrNested(string full) {
    var parts = full.Split('.');
    var pat = string.Join(@"\s*\.\s*", parts.Select(Regex.Escape));
    if (Regex.IsMatch(allText, @"\(\s*(global::)?" + pat + @"\s*\)\s*[\w(]")) return false; // cast by value: an enum
    return Regex.IsMatch(allText, @"\b" + pat + @"\s*\*") || Regex.IsMatch(allText, @"sizeof\s*\(\s*(global::)?" + pat + @"\s*\)");
  }

  int CollectTypes(CSharpCompilation comp, List<Diagnostic> diags) {
    int added = 0;
    foreach (var d in diags) {
      var q = reQ.Matches(d.GetMessage()).Select(m => m.Groups[1].Value).ToList();
      var tree = d.Location.SourceTree; if (tree == null) continue;
      var node = tree.GetRoot().FindNode(d.Location.SourceSpan, getInnermostNodeForTie: true);
      bool inNs = node.Ancestors().Any(a => a is BaseNamespaceDeclarationSyntax);
      switch (d.Id) {
        case "CS0400": {
          var n = q[0]; int ar = 0; var lt = n.IndexOf('<'); if (lt > 0) { ar = n.Count(c => c == ',') + 1; n = n.Substring(0, lt); }
          if (n == "std") { if (namespaces.Add("std")) added++; break; }
          if (o.Holders.Contains(n) || namespaces.Contains(n)) break;
          var t = GetOrAdd("", n, null, ref added); t.Arity = Math.Max(t.Arity, ar); break;
        }
        case "CS0246": {
          var n = q[0]; if (n.Contains('<') || o.Holders.Contains(n)) break;
          if (inNs && !(node.Parent is PointerTypeSyntax)) break;
          if (n == "std") { if (namespaces.Add("std")) added++; break; }
          if (char.IsLower(n[0]) && n.Length < 3) break;
          GetOrAdd("", n, null, ref added); break;
        }
        case "CS0234": {
          var n = q[0]; var ns = q[1]; if (ns != "std" && !ns.StartsWith("std.")) break;
          if (n.Contains('<')) n = n.Substring(0, n.IndexOf('<'));
          GetOrAdd(ns, n, null, ref added); break;
        }
        case "CS0426": {
          var n = q[0];
          var left = (node.Parent as QualifiedNameSyntax)?.Left ?? (node as QualifiedNameSyntax)?.Left;
          var ls = left == null ? null : comp.GetSemanticModel(tree).GetSymbolInfo(left).Symbol as INamedTypeSymbol;
          if (ls == null || !IsGenType(ls)) break;
          if (types.TryGetValue(FQ(ls).Replace("global::", ""), out var pt)) { if (pt.IsEnum) { pt.IsEnum = false; added++; } GetOrAdd("", n, pt, ref added); }
          break;
        }
        case "CS0117": {
          var m = q[1];
          var ma = node as MemberAccessExpressionSyntax ?? node.Parent as MemberAccessExpressionSyntax;
          var ls = ma == null ? null : comp.GetSemanticModel(tree).GetSymbolInfo(ma.Expression).Symbol as INamedTypeSymbol;
          if (ls == null || !IsGenType(ls) || ls.TypeKind != TypeKind.Enum) break;
          if (types.TryGetValue(FQ(ls).Replace("global::", ""), out var et) && et.IsEnum) { if (et.Members.Add(m)) added++; }
          break;
        }
      }
    }
    return added;
  }

  string TypesText() {
    var sb = new StringBuilder();
    sb.AppendLine("// Stand-in for the toolkit's native core: placeholder native types (generated by the stand-in generator).");
    sb.AppendLine("#pragma warning disable");
    foreach (var ns in namespaces.Where(n => !types.Values.Any(t => t.Parent == null && t.Ns == n))) sb.AppendLine($"namespace {ns} {{ internal struct __StandIn {{ }} }}");
    foreach (var g in types.Values.Where(t => t.Parent == null).GroupBy(t => t.Ns).OrderBy(g => g.Key)) {
      if (g.Key.Length > 0) sb.AppendLine($"namespace {g.Key} {{");
      foreach (var t in g.OrderBy(t => t.Name, StringComparer.Ordinal)) Emit(sb, t, "");
      if (g.Key.Length > 0) sb.AppendLine("}");
    }
    return sb.ToString();
  }
  void Emit(StringBuilder sb, NType t, string ind) {
    var tp = t.Arity > 0 ? "<" + string.Join(", ", Enumerable.Range(0, t.Arity).Select(i => "T" + i)) + ">" : "";
    if (t.IsEnum && t.Nested.Count == 0) {
      sb.AppendLine($"{ind}internal enum {t.Name} {{ {string.Join(", ", t.Members)} }}");
      return;
    }
    sb.Append($"{ind}internal unsafe partial struct {t.Name}{tp} {{");
    if (t.Nested.Count == 0 && t.ValueOf == null) { sb.AppendLine(" }"); return; }
    sb.AppendLine();
    if (t.ValueOf != null) sb.AppendLine($"{ind}  internal {t.ValueOf} value;");
    foreach (var n in t.Nested.Values) Emit(sb, n, ind + "  ");
    sb.AppendLine($"{ind}}}");
  }
}

partial class Gen {
  static string FQ(ITypeSymbol t) => t.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);
  static bool Bad(ITypeSymbol t) => t == null || t.TypeKind == TypeKind.Error || (t is IPointerTypeSymbol p && Bad(p.PointedAtType)) || (t is INamedTypeSymbol n && n.TypeArguments.Any(Bad));

  static bool IsGlobalStruct(INamedTypeSymbol t) { var o = t; while (o.ContainingType != null) o = o.ContainingType; return o.ContainingNamespace.IsGlobalNamespace && t.TypeKind == TypeKind.Struct && t.DeclaringSyntaxReferences.Any(r => r.GetSyntax() is StructDeclarationSyntax sd && sd.Modifiers.Any(m => m.IsKind(SyntaxKind.PartialKeyword))); }
  bool IsGenType(ITypeSymbol t) => t != null && t.DeclaringSyntaxReferences.Any(r => r.SyntaxTree.FilePath.StartsWith("<gen"));

  public List<Site> CollectSites(CSharpCompilation comp) {
    var bag = new ConcurrentBag<Site>();
    Parallel.ForEach(comp.SyntaxTrees.Where(t => !t.FilePath.StartsWith("<gen")), tree => {
      var sm = comp.GetSemanticModel(tree);
      foreach (var inv in tree.GetRoot().DescendantNodes().OfType<InvocationExpressionSyntax>()) {
        string holder = null, name = null;
        if (inv.Expression is MemberAccessExpressionSyntax ma && ma.IsKind(SyntaxKind.SimpleMemberAccessExpression)) {
          name = ma.Name.Identifier.ValueText;
          if (ma.Name is GenericNameSyntax) continue;
          var ts = sm.GetSymbolInfo(ma.Expression).Symbol as INamedTypeSymbol;
          if (ts != null) {
            if ((IsGenType(ts) || IsGlobalStruct(ts)) && ts.TypeKind == TypeKind.Struct) holder = "struct:" + FQ(ts).Replace("global::", "");
            else if (o.Holders.Contains(ts.Name)) holder = FQ(ts).Replace("global::", "");
            else continue;
          } else {
            var txt = Regex.Replace(ma.Expression.ToString(), @"\s+", "").Replace("global::", "");
            var last = txt.Split('.').Last();
            if (!o.Holders.Contains(last)) continue;
            if (sm.GetSymbolInfo(ma.Expression).Symbol != null) continue;
            holder = txt;
          }
        } else if (inv.Expression is IdentifierNameSyntax id) {
          var cls = inv.Ancestors().OfType<ClassDeclarationSyntax>().FirstOrDefault();
          if (cls == null || !o.Holders.Contains(cls.Identifier.ValueText) || inv.Ancestors().Any(a => a is BaseNamespaceDeclarationSyntax)) continue;
          holder = cls.Identifier.ValueText; name = id.Identifier.ValueText;
        } else continue;
        var si = sm.GetSymbolInfo(inv);
        if (si.Symbol != null) continue;
        var ps = new List<string>(); bool bad = false;
        foreach (var a in inv.ArgumentList.Arguments) {
          var ex = a.Expression;
          string rk = a.RefKindKeyword.Text;
          if (ex.IsKind(SyntaxKind.NullLiteralExpression)) { ps.Add("null"); continue; }
          ITypeSymbol t = sm.GetTypeInfo(ex).Type;
          if (ex is DeclarationExpressionSyntax de) t = sm.GetTypeInfo(de.Type).Type;
          if (Bad(t) || !Accessible(t)) { bad = true; break; }
          ps.Add((rk.Length > 0 ? rk + " " : "") + FQ(t));
        }
        if (bad) continue;
        var ret = RetType(inv, sm);
        if (ret == null) continue;
        var (ct, cm, ck) = Caller(inv, sm);
        var lp = inv.GetLocation().GetLineSpan();
        bag.Add(new Site { Holder = holder, Name = name, Params = ps, Ret = ret, CallerType = ct, CallerMember = cm, CallerKind = ck, File = lp.Path, Line = lp.StartLinePosition.Line + 1 });
      }
    });
    return bag.ToList();
  }
  static bool Accessible(ITypeSymbol t) {
    if (t is IPointerTypeSymbol p) return Accessible(p.PointedAtType);
    for (var c = t; c != null; c = c.ContainingType) if (c.DeclaredAccessibility == Accessibility.Private || c.DeclaredAccessibility == Accessibility.Protected || c.DeclaredAccessibility == Accessibility.ProtectedAndInternal) return false;
    if (t is INamedTypeSymbol n) return n.TypeArguments.All(Accessible);
    return true;
  }

  static (string, string, string) Caller(SyntaxNode n, SemanticModel sm) {
    var type = n.Ancestors().OfType<BaseTypeDeclarationSyntax>().FirstOrDefault()?.Identifier.ValueText ?? "";
    foreach (var a in n.Ancestors()) {
      switch (a) {
        case AccessorDeclarationSyntax acc: {
          var prop = acc.Parent?.Parent;
          var pn = prop is PropertyDeclarationSyntax pd ? pd.Identifier.ValueText : prop is IndexerDeclarationSyntax ? "this[]" : prop is EventDeclarationSyntax ed ? ed.Identifier.ValueText : "?";
          return (type, pn, acc.Keyword.ValueText);
        }
        case PropertyDeclarationSyntax pd2 when pd2.ExpressionBody != null: return (type, pd2.Identifier.ValueText, "get");
        case IndexerDeclarationSyntax id2 when id2.ExpressionBody != null: return (type, "this[]", "get");
        case MethodDeclarationSyntax md: return (type, md.Identifier.ValueText, "method");
        case ConstructorDeclarationSyntax: return (type, ".ctor", "ctor");
        case OperatorDeclarationSyntax od: return (type, "op" + od.OperatorToken.ValueText, "method");
        case DestructorDeclarationSyntax: return (type, "Finalize", "method");
        case ConversionOperatorDeclarationSyntax: return (type, "op_conv", "method");
      }
    }
    return (type, "", "");
  }

  string RetType(ExpressionSyntax e, SemanticModel sm) {
    SyntaxNode n = e; var p = n.Parent;
    while (p is ParenthesizedExpressionSyntax || p is CheckedExpressionSyntax) { n = p; p = p.Parent; }
    string T(ITypeSymbol t) => Bad(t) ? null : FQ(t);
    switch (p) {
      case ExpressionStatementSyntax: return "void";
      case CastExpressionSyntax c: return T(sm.GetTypeInfo(c.Type).Type);
      case EqualsValueClauseSyntax ev when ev.Parent is VariableDeclaratorSyntax vd && vd.Parent is VariableDeclarationSyntax decl:
        if (!decl.Type.IsVar) return T(sm.GetTypeInfo(decl.Type).Type);
        return VarUse(vd, sm);
      case EqualsValueClauseSyntax ev2 when ev2.Parent is ParameterSyntax: return "int";
      case AssignmentExpressionSyntax a when a.Right == n:
        if (a.IsKind(SyntaxKind.SimpleAssignmentExpression)) return T(sm.GetTypeInfo(a.Left).Type);
        return T(sm.GetTypeInfo(a.Left).Type);
      case ReturnStatementSyntax or ArrowExpressionClauseSyntax: {
        foreach (var anc in p.Ancestors()) {
          if (anc is ParenthesizedLambdaExpressionSyntax or SimpleLambdaExpressionSyntax or AnonymousMethodExpressionSyntax) {
            var ct = sm.GetTypeInfo(anc).ConvertedType as INamedTypeSymbol; var rt = ct?.DelegateInvokeMethod?.ReturnType; return rt == null ? null : T(rt);
          }
          if (anc is LocalFunctionStatementSyntax lf) return T(sm.GetTypeInfo(lf.ReturnType).Type);
          if (anc is MethodDeclarationSyntax md) return T(sm.GetTypeInfo(md.ReturnType).Type);
          if (anc is OperatorDeclarationSyntax od) return T(sm.GetTypeInfo(od.ReturnType).Type);
          if (anc is ConversionOperatorDeclarationSyntax cod) return T(sm.GetTypeInfo(cod.Type).Type);
          if (anc is PropertyDeclarationSyntax pd) return T(sm.GetTypeInfo(pd.Type).Type);
          if (anc is IndexerDeclarationSyntax ix) return T(sm.GetTypeInfo(ix.Type).Type);
          if (anc is AccessorDeclarationSyntax acc && (acc.Keyword.ValueText != "get")) return "void";
        }
        return null;
      }
      case BinaryExpressionSyntax b: {
        if (b.IsKind(SyntaxKind.LogicalAndExpression) || b.IsKind(SyntaxKind.LogicalOrExpression)) return "bool";
        if (b.IsKind(SyntaxKind.AsExpression)) return "object";
        var other = b.Left == n ? b.Right : b.Left;
        if (other.IsKind(SyntaxKind.NullLiteralExpression)) return "void*";
        var ot = sm.GetTypeInfo(other).Type; return T(ot);
      }
      case IfStatementSyntax or WhileStatementSyntax or DoStatementSyntax: return "bool";
      case PrefixUnaryExpressionSyntax pu when pu.IsKind(SyntaxKind.LogicalNotExpression): return "bool";
      case PrefixUnaryExpressionSyntax pu2 when pu2.IsKind(SyntaxKind.PointerIndirectionExpression): return null;
      case ConditionalExpressionSyntax ce:
        if (ce.Condition == n) return "bool";
        { var other = ce.WhenTrue == n ? ce.WhenFalse : ce.WhenTrue; if (other.IsKind(SyntaxKind.NullLiteralExpression)) return RetType(ce, sm) ?? "void*"; var tt = sm.GetTypeInfo(ce).ConvertedType; var ot = sm.GetTypeInfo(other).Type; return T(ot) ?? T(tt); }
      case ArgumentSyntax a: {
        var al = a.Parent as BaseArgumentListSyntax; var outer = al?.Parent;
        if (outer is ObjectCreationExpressionSyntax oce && oce.Type.ToString() is "string" or "String" or "System.String") return "sbyte*";
        if (outer is ObjectCreationExpressionSyntax oci && oci.Type.ToString() is "IntPtr" or "System.IntPtr" or "global::System.IntPtr") return "void*";
        if (outer is InvocationExpressionSyntax oi && oi.Expression is MemberAccessExpressionSyntax om && o.Holders.Contains(Regex.Replace(om.Expression.ToString(), @"\s+", "").Replace("global::", "").Split('.').Last()) && sm.GetSymbolInfo(oi).Symbol == null) return "void*";
        var si = outer == null ? default : sm.GetSymbolInfo(outer);
        var m = (si.Symbol ?? si.CandidateSymbols.FirstOrDefault()) as IMethodSymbol;
        if (m == null) return null;
        int idx = al.Arguments.IndexOf(a);
        IParameterSymbol prm = a.NameColon != null ? m.Parameters.FirstOrDefault(q => q.Name == a.NameColon.Name.Identifier.ValueText) : (idx < m.Parameters.Length ? m.Parameters[idx] : m.Parameters.LastOrDefault());
        if (prm == null) return null;
        var pt = prm.Type; if (prm.IsParams && pt is IArrayTypeSymbol at && idx >= m.Parameters.Length - 1 && a.NameColon == null) { var direct = sm.GetTypeInfo(a.Expression); }
        return T(pt);
      }
      case MemberAccessExpressionSyntax mae when mae.Expression == n:
        if (mae.Name.Identifier.ValueText == "ToPointer" || mae.Name.Identifier.ValueText == "ToInt64") return "global::System.IntPtr";
        return null;
      case SwitchStatementSyntax sw: {
        foreach (var sec in sw.Sections) foreach (var lab in sec.Labels) if (lab is CaseSwitchLabelSyntax cl) { var t = sm.GetTypeInfo(cl.Value).Type; if (!Bad(t)) return FQ(t); }
        return "int";
      }
      case ElementAccessExpressionSyntax: return null;
      case ObjectCreationExpressionSyntax: return null;
      case InitializerExpressionSyntax ie: { var t = sm.GetTypeInfo(ie.Parent).Type; if (t is IArrayTypeSymbol at2) return T(at2.ElementType); return null; }
      case ThrowStatementSyntax: return "global::System.Exception";
      case SwitchExpressionSyntax: return "int";
      case ExpressionElementSyntax ee: return null;
    }
    return null;
  }

  string VarUse(VariableDeclaratorSyntax vd, SemanticModel sm) {
    var body = vd.Ancestors().FirstOrDefault(a => a is BlockSyntax && (a.Parent is BaseMethodDeclarationSyntax || a.Parent is AccessorDeclarationSyntax || a.Parent is LocalFunctionStatementSyntax)) ?? vd.Ancestors().OfType<BlockSyntax>().LastOrDefault();
    if (body == null) return "void*";
    var name = vd.Identifier.ValueText;
    foreach (var id in body.DescendantNodes().OfType<IdentifierNameSyntax>().Where(i => i.Identifier.ValueText == name && i.SpanStart > vd.Span.End)) {
      var r = RetType(id, sm);
      if (id.Parent is ArgumentSyntax a && a.Parent?.Parent is ObjectCreationExpressionSyntax oc && oc.Type.ToString().EndsWith("IntPtr")) return "void*";
      if (r != null && r != "void" && r != "bool" && r != "global::System.IntPtr") return r;
      if (r == "bool") return "bool";
    }
    return "void*";
  }
}

partial class Gen {
  static readonly HashSet<string> Prim = new() { "bool", "byte", "sbyte", "short", "ushort", "int", "uint", "long", "ulong", "float", "double", "char", "global::System.IntPtr", "global::System.UIntPtr", "void*" };
  ITypeSymbol Resolve(CSharpCompilation comp, string fq) {
    // only for value-type checks: look up by metadata-ish name
    return null;
  }
  // what kind of type a display string is: "ptrval" pointer to value, "ptrobj" pointer to native object,
  // "val" unmanaged value, "managed" reference/managed
  Dictionary<string, string> kinds = new();
  string Kind(string t, CSharpCompilation comp) {
    if (kinds.TryGetValue(t, out var k)) return k;
    k = KindOf(t, comp); kinds[t] = k; return k;
  }
  string KindOf(string t, CSharpCompilation comp) {
    var s = t; if (s.StartsWith("ref ") || s.StartsWith("out ") || s.StartsWith("in ")) s = s.Substring(s.IndexOf(' ') + 1);
    if (s.StartsWith("delegate*")) return "val";
    if (s == "void*" || s.EndsWith("**")) return "ptrobj";
    if (s.EndsWith("*")) { var inner = s.Substring(0, s.Length - 1); var ik = KindOf(inner, comp); return ik == "val" ? "ptrval" : "ptrobj"; }
    if (Prim.Contains(s)) return "val";
    var sym = FindType(comp, s);
    if (sym == null) return "managed";
    if (sym.TypeKind == TypeKind.Enum) return "val";
    if (sym.TypeKind == TypeKind.Struct) {
      if (IsGenType(sym)) { var nt = types.GetValueOrDefault(FQ(sym).Replace("global::", "")); return nt?.ValueOf != null ? "val" : (sym.IsUnmanagedType ? "obj" : "managed"); }
      if (sym.ContainingNamespace.IsGlobalNamespace && sym.ContainingType == null && !sym.Name.StartsWith("Sb")) return "obj";
      return sym.IsUnmanagedType ? "val" : "managed";
    }
    return "managed";
  }
  Dictionary<string, INamedTypeSymbol> typeCache = new();
  INamedTypeSymbol FindType(CSharpCompilation comp, string fq) {
    if (typeCache.TryGetValue(fq, out var r)) return r;
    var name = fq.Replace("global::", "");
    if (name.Contains('<')) { typeCache[fq] = null; return null; }
    r = comp.GetTypeByMetadataName(name);
    if (r == null) { // nested: replace dots from the right by +
      var parts = name.Split('.');
      for (int i = parts.Length - 1; i > 0 && r == null; i--) r = comp.GetTypeByMetadataName(string.Join(".", parts.Take(i)) + "+" + string.Join("+", parts.Skip(i)));
    }
    typeCache[fq] = r; return r;
  }

  string FunctionsText(List<Site> sites, CSharpCompilation comp) {
    // merge nulls: per (holder,name,arity) find concrete type per position
    sites = sites.OrderBy(s => s.File, StringComparer.Ordinal).ThenBy(s => s.Line).ToList();
    var groups = sites.GroupBy(s => (s.Holder, s.Name, s.Params.Count));
    var funcs = new Dictionary<(string holder, string name, string sig), List<Site>>();
    foreach (var g in groups) {
      var concrete = new string[g.Key.Item3];
      foreach (var s in g) for (int i = 0; i < s.Params.Count; i++) if (s.Params[i] != "null" && concrete[i] == null && (s.Params[i].EndsWith("*") || Kind(s.Params[i], comp) == "managed")) concrete[i] = s.Params[i];
      foreach (var s in g) {
        for (int i = 0; i < s.Params.Count; i++) if (s.Params[i] == "null") s.Params[i] = concrete[i] ?? "void*";
        var key = (g.Key.Holder, g.Key.Name, string.Join(", ", s.Params));
        if (!funcs.TryGetValue(key, out var l)) funcs[key] = l = new List<Site>();
        l.Add(s);
      }
    }
    var sb = new StringBuilder();
    sb.AppendLine("// Stand-in for the toolkit's native core: the native functions that the wrappers call (generated by the");
    sb.AppendLine("// stand-in generator from their call sites). Values set through a wrapper are kept per native object by");
    sb.AppendLine("// NativeStandIn, so that the wrapper reads back what it set; what the engine computes returns nothing.");
    sb.AppendLine("#pragma warning disable");
    foreach (var hg in funcs.GroupBy(f => f.Key.holder).OrderBy(h => h.Key, StringComparer.Ordinal)) {
      var holder = hg.Key; bool isStruct = holder.StartsWith("struct:"); var hname = isStruct ? holder.Substring(7) : holder;
      var parts = hname.Split('.').ToList();
      string ns = ""; var chain = new List<string>();
      if (isStruct) {
        var nt = types.GetValueOrDefault(hname);
        if (nt == null) {
          var sym = FindType(comp, hname);
          if (sym == null || sym.TypeKind != TypeKind.Struct || !sym.DeclaringSyntaxReferences.Any()) continue;
          for (var c2 = sym; c2 != null; c2 = c2.ContainingType) chain.Insert(0, c2.Name);
          ns = sym.ContainingNamespace.IsGlobalNamespace ? "" : sym.ContainingNamespace.ToDisplayString();
        } else {
        if (nt.IsEnum) continue;
        var c = nt; while (c != null) { chain.Insert(0, c.Name + (c.Arity > 0 ? "<" + string.Join(", ", Enumerable.Range(0, c.Arity).Select(i => "T" + i)) + ">" : "")); ns = c.Ns; c = c.Parent; }
        }
      } else { chain.Add(parts.Last()); ns = string.Join(".", parts.Take(parts.Count - 1)); }
      if (ns.Length > 0) sb.AppendLine($"namespace {ns} {{");
      var ind = "";
      foreach (var c in chain) { sb.AppendLine($"{ind}internal unsafe partial {(isStruct ? "struct" : "class")} {c} {{"); ind += "  "; }
      var seenSig = new HashSet<string>();
      foreach (var f in hg.OrderBy(f => f.Key.name, StringComparer.Ordinal).ThenBy(f => f.Key.sig)) {
        var ss = f.Value;
        var sig = f.Key.name + "(" + string.Join(",", ss[0].Params.Select(p => p.StartsWith("out ") ? "ref " + p.Substring(4) : p)) + ")";
        if (!seenSig.Add(sig)) continue;
        var ret = PickRet(ss);
        var cands = ss.Select(x => x.Ret).Where(r => r != null && r != "void").Distinct().ToList();
        if (cands.Count > 1) {
          foreach (var c in cands) {
            var ct = FindType(comp, c); if (ct == null) continue;
            if (cands.All(o => o == c || (FindType(comp, o) is INamedTypeSymbol ot && comp.ClassifyConversion(ct, ot).IsImplicit))) { ret = c; break; }
          }
        }
        forwardTo = null;
        if (!isStruct && parts.Count > 1 && parts.Last() == "Module1") {
          var g = comp.GetTypeByMetadataName("Module1");
          if (g != null && g.GetMembers(f.Key.name).OfType<IMethodSymbol>().Any(m => m.Parameters.Length == ss[0].Params.Count
              && m.Parameters.Select((q, i) => FQ(q.Type) == Strip(ss[0].Params[i])).All(b => b) && (ret == "void" ? m.ReturnsVoid : FQ(m.ReturnType) == ret))) forwardTo = "global::Module1";
        }
        sb.AppendLine(Func(ind, f.Key.name, ss[0].Params, ret, ss, comp));
      }
      foreach (var c in chain) { ind = ind.Substring(2); sb.AppendLine($"{ind}}}"); }
      if (ns.Length > 0) sb.AppendLine("}");
    }
    return sb.ToString();
  }
  static string PickRet(List<Site> ss) {
    var c = ss.Select(s => s.Ret).Where(r => r != null).GroupBy(r => r).OrderByDescending(g => g.Key != "void" && g.Key != "void*" && g.Key != "bool" ? 1 : 0).ThenByDescending(g => g.Count()).FirstOrDefault();
    var r = c?.Key ?? "void";
    if (ss.Any(s => s.Ret != "void") && r == "void") r = ss.First(s => s.Ret != "void").Ret;
    return r == "object" ? "object" : r;
  }
}

partial class Gen {
  static string Id(string n) => SyntaxFacts.GetKeywordKind(n) != SyntaxKind.None || SyntaxFacts.GetContextualKeywordKind(n) == SyntaxKind.VarKeyword ? "@" + n : n;
  static string Strip(string p) => p.StartsWith("ref ") || p.StartsWith("out ") || p.StartsWith("in ") ? p.Substring(p.IndexOf(' ') + 1) : p;
  static string KeyOf(string cm, string ck) {
    if (ck == "get" || ck == "set") return cm;
    var m = Regex.Match(cm, "^(Set|Get|Is|Has|Enable|Are)([A-Z_0-9].*)$");
    return m.Success ? m.Groups[2].Value : cm;
  }
  string forwardTo;
  string Func(string ind, string name, List<string> ps, string ret, List<Site> ss, CSharpCompilation comp) {
    var site = ss.GroupBy(s => s.CallerKind + "|" + s.CallerMember).OrderByDescending(g => g.Count()).First().First();
    string ck = site.CallerKind, cm = site.CallerMember;
    var prms = ps.Select((p, i) => (p.StartsWith("out ") ? "out " + Strip(p) : p) + " p" + i).ToList();
    var sb = new StringBuilder();
    var callers = string.Join(", ", ss.Select(s => s.CallerType + "." + s.CallerMember).Distinct().Take(3));
    sb.AppendLine($"{ind}// {callers}");
    sb.Append($"{ind}internal static {ret} {Id(name)}({string.Join(", ", prms)}) {{");
    var body = new List<string>();
    if (forwardTo != null) {
      var args = string.Join(", ", ps.Select((p, i) => (p.StartsWith("out ") ? "out " : p.StartsWith("ref ") ? "ref " : "") + "p" + i));
      sb.Append($" {(ret == "void" ? "" : "return ")}{forwardTo}.{Id(name)}({args}); }}");
      return sb.ToString();
    }
    for (int i = 0; i < ps.Count; i++) if (ps[i].StartsWith("out ")) body.Add($"p{i} = default;");
    string key = KeyOf(cm, ck).Replace("\"", "");
    bool getter = ck == "get" || (ck == "method" && Regex.IsMatch(cm, "^(Get|Is|Has|Are)[A-Z_0-9]"));
    bool setter = ck == "set" || (ck == "method" && Regex.IsMatch(cm, "^Set[A-Z_0-9]"));
    bool ctor = ck == "ctor" || name == "new" || Regex.IsMatch(cm, "^(CreateInstance|Create|New)$");
    bool hasHandle = ps.Count > 0 && !ps[0].StartsWith("ref ") && !ps[0].StartsWith("out ") && Kind(ps[0], comp) == "ptrobj";
    string rk = ret == "void" ? "void" : Kind(ret, comp);
    bool mf = hasHandle && (site.CallerType.StartsWith("SoMF") || Regex.IsMatch(ps[0], @"\bSoMF\w*\*$"));
    string elem(string p) => Strip(p).EndsWith("*") ? Strip(p).Substring(0, Strip(p).Length - 1) : Strip(p);
    string retDefault = ret == "void" ? "return;" : (rk == "ptrobj" || rk == "ptrval") ? "return null;" : $"return default({ret});";
    bool two = ps.Count == 2 && hasHandle && Strip(ps[1]) == Strip(ps[0]);
    if (name == "delete" || name == "free") { }
    else if (two && (cm == "Equals" || cm == "op==" || cm == "op!=") && ret != "void") {
      body.Add(ret == "bool" ? "return NativeStandIn.Same(p0, p1);" : $"return ({ret})(NativeStandIn.Same(p0, p1) ? 1 : 0);");
    } else if (two && ret == "void" && (cm == "CopyFrom" || cm == "Copy" || cm == "op=" || cm.StartsWith("Copy"))) {
      body.Add("NativeStandIn.CopyAll(p0, p1);");
    } else if (ps.Count == 2 && Strip(ps[1]) == "global::System.Type" && rk == "managed") {
      body.Add($"return ({ret})NativeStandIn.Wrap(p0, p1);");
    } else if (mf) {
      MF(body, cm, ck, ps, ret, rk, comp);
    } else if (ctor && (rk == "ptrobj" || rk == "ptrval")) {
      body.Add($"return ({ret})NativeStandIn.New();");
    } else if (hasHandle && setter) {
      body.Add($"var s = (byte*)NativeStandIn.Slot(p0, \"{key}\");");
      int managed = 0;
      for (int i = 1; i < ps.Count; i++) {
        var k = Kind(ps[i], comp); var t = Strip(ps[i]);
        if (ps[i].StartsWith("out ")) continue;
        if (k == "val") body.Add($"*({t}*)s = p{i}; s += sizeof({t});");
        else if (k == "ptrval") body.Add($"if (p{i} != null) *({t})s = *p{i}; s += sizeof({elem(t)});");
        else if (k == "ptrobj") body.Add($"*(void**)s = p{i}; s += sizeof(void*);");
        else if (k == "managed") body.Add($"NativeStandIn.SetObject(p0, \"{key}{(managed++ > 0 ? "#" + managed : "")}\", p{i});");
      }
      if (ret != "void") body.Add(retDefault);
    } else if (hasHandle && getter) {
      body.Add($"var s = (byte*)NativeStandIn.Slot(p0, \"{key}\");");
      for (int i = 1; i < ps.Count; i++) {
        var k = Kind(ps[i], comp); var t = Strip(ps[i]);
        if (ps[i].StartsWith("out ") && k == "val") body.Add($"p{i} = *({t}*)s; s += sizeof({t});");
        else if (ps[i].StartsWith("out ") && k == "managed") body.Add($"p{i} = NativeStandIn.GetObject<{t}>(p0, \"{key}\");");
        else if (k == "ptrval") body.Add($"if (p{i} != null) *p{i} = *({t})s; s += sizeof({elem(t)});");
      }
      if (rk == "val") body.Add($"return *({ret}*)s;");
      else if (rk == "ptrval") body.Add($"return ({ret})s;");
      else if (rk == "ptrobj") body.Add($"return ({ret})*(void**)s;");
      else if (rk == "managed") body.Add($"return NativeStandIn.GetObject<{ret}>(p0, \"{key}\");");
      else if (ret != "void") body.Add(retDefault);
    } else if (ret != "void") body.Add(retDefault);
    if (body.Count == 2 && body[0].StartsWith("var s = ") && !Regex.IsMatch(body[1], @"\bs\b")) body.RemoveAt(0);
    if (body.Count == 0) sb.Append(" }");
    else if (body.Count == 1 && body[0].Length < 90) sb.Append(" " + body[0] + " }");
    else { sb.AppendLine(); foreach (var l in body) sb.AppendLine(ind + "  " + l); sb.Append(ind + "}"); }
    return sb.ToString();
  }

  void MF(List<string> body, string cm, string ck, List<string> ps, string ret, string rk, CSharpCompilation comp) {
    // multiple-value fields: elements kept in one growable block per field
    string vt(int i) { var k = Kind(ps[i], comp); var t = Strip(ps[i]); return k == "ptrval" ? "*p" + i : "p" + i; }
    string et(int i) { var k = Kind(ps[i], comp); var t = Strip(ps[i]); return k == "ptrval" ? t.Substring(0, t.Length - 1) : t; }
    bool isInt(int i) => i < ps.Count && (Strip(ps[i]) == "int" || Strip(ps[i]) == "uint" || Strip(ps[i]) == "long");
    if (cm == "this[]" && ck == "get" && ps.Count == 2) {
      if (rk == "val") body.Add($"return NativeStandIn.MFGet<{ret}>(p0, p1);");
      else if (rk == "ptrval") body.Add($"return ({ret})NativeStandIn.MFAddr(p0, p1, sizeof({ret.Substring(0, ret.Length - 1)}));");
      else if (rk == "ptrobj") body.Add($"return ({ret})NativeStandIn.MFGet<System.IntPtr>(p0, p1).ToPointer();");
      else body.Add(ret == "void" ? "" : $"return default({ret});");
    } else if (((cm == "this[]" && ck == "set") || cm == "Set1Value") && ps.Count == 3 && isInt(1)) {
      var k = Kind(ps[2], comp);
      body.Add(k == "val" || k == "ptrval" ? $"NativeStandIn.MFSet1<{et(2)}>(p0, (int)p1, {vt(2)});" : k == "ptrobj" ? "NativeStandIn.MFSet1<System.IntPtr>(p0, (int)p1, new System.IntPtr(p2));" : "");
    } else if (cm == "SetValue" && ps.Count == 2) {
      var k = Kind(ps[1], comp);
      if (k == "val" || k == "ptrval") { body.Add($"NativeStandIn.MFSetNum(p0, 1, sizeof({et(1)}));"); body.Add($"NativeStandIn.MFSet1<{et(1)}>(p0, 0, {vt(1)});"); }
      else if (k == "ptrobj") { body.Add("NativeStandIn.MFSetNum(p0, 1, sizeof(System.IntPtr));"); body.Add("NativeStandIn.MFSet1<System.IntPtr>(p0, 0, new System.IntPtr(p1));"); }
    } else if ((cm == "GetValues" || cm == "StartEditing") && (rk == "ptrval" || rk == "ptrobj")) {
      var e = ret.Substring(0, ret.Length - 1);
      body.Add($"return ({ret})NativeStandIn.MFAddr(p0, {(ps.Count > 1 && isInt(1) ? "(int)p1" : "0")}, {(e == "void" ? "0" : "sizeof(" + e + ")")});");
    } else if ((cm == "Count" || cm == "GetNum" || cm == "Num") && ps.Count == 1 && rk == "val") {
      body.Add($"return ({ret})NativeStandIn.MFNum(p0);");
    } else if ((cm == "SetNum" || cm == "Count" || cm == "Num") && ps.Count == 2 && ret == "void") {
      body.Add("NativeStandIn.MFSetNum(p0, (int)p1, 0);");
    } else if (cm == "SetValues" && ps.Count == 4 && Kind(ps[3], comp) == "ptrval") {
      body.Add($"NativeStandIn.MFSetValues(p0, (int)p1, (int)p2, p3, sizeof({et(3)}));");
    } else if (cm == "DeleteValues" && ps.Count == 3) {
      body.Add("NativeStandIn.MFDelete(p0, (int)p1, (int)p2);");
    } else if (cm == "InsertSpace" && ps.Count == 3) {
      body.Add("NativeStandIn.MFInsert(p0, (int)p1, (int)p2);");
    } else if (cm == "Find" && ps.Count >= 2 && rk == "val" && (Kind(ps[1], comp) == "val" || Kind(ps[1], comp) == "ptrval")) {
      body.Add($"return ({ret})NativeStandIn.MFFind<{et(1)}>(p0, {vt(1)}, {(ps.Count > 2 ? "p2 != 0" : "false")});".Replace("p2 != 0", ps.Count > 2 && Strip(ps[2]) == "bool" ? "p2" : "p2 != 0"));
    } else if (ret != "void") body.Add(rk == "ptrobj" || rk == "ptrval" ? "return null;" : $"return default({ret});");
    body.RemoveAll(string.IsNullOrEmpty);
  }
}
