namespace ZENVETO.Composants;

/// <summary>
/// Donne les possibilité "OUI" et "NON" dans la liste au lieu de "TRUE" et "FALSE"
/// </summary>
public class BooleanComboBox : NullableBooleanComboBox {

    /// <summary>
    /// Dictionnaire des éléments du select (OUI/NON)
    /// </summary>
    protected override Dictionary<string, bool?> _bools => new() {
        { "OUI", true },
        { "NON", false },
    };
}
