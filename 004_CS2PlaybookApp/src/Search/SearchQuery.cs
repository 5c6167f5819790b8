using System.Globalization;

namespace CS2Playbook.App.Search;

/// <summary>
/// Recherche « nuage de mots » : le texte est découpé en mots sur chaque espace, <em>tous</em> les mots
/// doivent être trouvés dans l’un des champs (dans n’importe quel ordre), sans tenir compte des accents ni de la casse.
/// </summary>
public readonly struct SearchQuery
{
    private readonly string[] _terms;

    private SearchQuery(string[] terms) => _terms = terms;

    /// <summary>Vrai quand rien n’a été saisi : tout correspond.</summary>
    public bool IsEmpty => _terms == null || _terms.Length == 0;

    public static SearchQuery Parse(string? text)
    {
        // default has null terms, which IsEmpty treats as an empty query that matches everything.
        if (string.IsNullOrWhiteSpace(text))
            return default;
        // A null separator array splits on any whitespace, not only spaces. Example: "dust  smoke"
        // gives ["dust", "smoke"].
        return new SearchQuery(text.Split(default(char[]), StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
    }

    /// <summary>Vrai si chaque mot est trouvé dans au moins l’un des champs fournis.</summary>
    public bool Matches(params string?[] fields) => MatchesIncluding(null, fields);

    /// <summary>
    /// Vrai si chaque mot est trouvé dans l’un des champs fournis ou dans l’une des valeurs
    /// supplémentaires (telles les lignes de notes d’une strat). <paramref name="fields"/> et
    /// <paramref name="extraFields"/> sont <em>additifs</em> : chaque terme doit apparaître dans au moins
    /// un des deux, pas dans chacun.
    /// </summary>
    public bool MatchesIncluding(IEnumerable<string?>? extraFields, params string?[] fields)
    {
        // An empty query returns before the null check, so null fields are accepted when nothing
        // was typed.
        if (_terms == null || _terms.Length == 0)
            return true;

        ArgumentNullException.ThrowIfNull(fields);
        foreach (var term in _terms)
        {
            if (!FoundIn(term, extraFields, fields))
                return false;
        }
        return true;
    }

    /// <summary>
    /// The main fields are searched before the extra values, and the search stops at the first hit.
    /// </summary>
    private static bool FoundIn(string term, IEnumerable<string?>? extraFields, string?[] fields)
    {
        foreach (var field in fields)
        {
            if (Contains(field, term))
                return true;
        }

        if (extraFields == null)
            return false;

        foreach (var field in extraFields)
        {
            if (Contains(field, term))
                return true;
        }

        return false;
    }

    // Comparaison culture-aware (IndexOf(string, CompareOptions), pas ordinale) : ignorer la casse et les
    // diacritiques est l’objet du filtre.
    private static bool Contains(string? field, string term) =>
        !string.IsNullOrEmpty(field) &&
        CultureInfo.CurrentCulture.CompareInfo.IndexOf(field, term, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0;
}
