using System.ComponentModel;

namespace ZENVETO.Composants;

/// <summary>
/// Un <see cref="NullableBooleanComboBox"/> est une liste permettant la représentation tri-state d'un "bouléen" (Null/True/False)
/// </summary>
public class NullableBooleanComboBox : BooleanComboBoxBase
{
    #region Properties
    /// <summary>
    /// Renvoi la valeur actuellement sélectionnée
    /// </summary>
    public bool? Value
    {
        // Setting null selects the entry whose value is null, when the list has one.
        get => (bool?)SelectedValue;
        set
        {
            if (value is null)
                SelectedIndex = IndexOfNullEntry();
            else
                SelectedValue = value;
        }
    }

    private int IndexOfNullEntry()
    {
        for (int i = 0; i < Items.Count; i++)
        {
            if (FilterItemOnProperty(Items[i], ValueMember) is null)
                return i;
        }
        return -1;
    }

    /// <inheritdoc cref="Value"/>
    /// <remarks>Pour compatibilité -> utilisez la propriété <see cref="Value"/> à la place</remarks>
    [Obsolete("Pour compatibilité -> utilisez la propriété Value à la place")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? ValueString
    {
        get
        {
            return (bool?)SelectedValue switch {
                true => "OUI",
                false => "NON",
                null => null,
            };
        }

        set
        {
            // Matching is case-sensitive, and any other string makes this switch expression throw.
            Value = value switch {
                "OUI" => true,
                "NON" => false,
                "-CHOIX-" => null,
                null => null,
            };
        }
    }

    #endregion

    #region Protected Methods
    /// <summary>
    /// Dictionnaire des éléments du select
    /// </summary>
    protected virtual Dictionary<string, bool?> _bools =>
        new() {
            { "-Choix-", null },
            { "OUI", true },
            { "NON", false },
        };
    #endregion

    public NullableBooleanComboBox()
    {
        // _bools is virtual and read from this base constructor, so overrides must not rely on
        // fields of the derived class; each access builds a new dictionary.
        DataSource = new BindingSource(_bools, null);
        // Key and Value are the KeyValuePair property names of the bound entries.
        DisplayMember = "Key";
        ValueMember = "Value";
    }
}
