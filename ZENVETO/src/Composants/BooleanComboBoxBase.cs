using System.ComponentModel;

namespace ZENVETO.Composants;

/// <summary>
/// Classe de base pour un ComboBox contenant des "bouléens" (tri-state, masqués les propriétés qui ne servent pas ici)
/// </summary>
public abstract class BooleanComboBoxBase : ComboBox
{
    /// <inheritdoc cref="ComboBox.DataSource"/>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new object DataSource
    {
        // Hidden from the Properties grid and from designer code, so designer code cannot replace
        // the BindingSource that NullableBooleanComboBox sets in its constructor.
        get => base.DataSource;
        set => base.DataSource = value;
    }

    /// <inheritdoc cref="ComboBox.DisplayMember"/>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string DisplayMember
    {
        get => base.DisplayMember;
        set => base.DisplayMember = value;
    }

    /// <inheritdoc cref="ComboBox.ValueMember"/>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string ValueMember
    {
        // Must stay "Value" to match the dictionary entries bound by NullableBooleanComboBox.
        get => base.ValueMember;
        set => base.ValueMember = value;
    }

    /// <summary>
    /// Ne pas utiliser la version UI de "Items", passer par "DataSource" à la place
    /// </summary>
    /// <inheritdoc cref="ComboBox.Items"/>
    [Obsolete("Use \"DataSource\" instead of \"Items\"")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new ObjectCollection Items => base.Items;

    /// <summary>
    /// Ne pas utiliser la version UI de "Text", passer par "NullableBooleanComboBox.Value" à la place
    /// </summary>
    /// <inheritdoc cref="ComboBox.Text"/>
    [Obsolete("Use the \"NullableBooleanComboBox.Value\" property instead")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string? Text
    {
        // Text is the displayed key, such as "OUI", and carries no bool; Value is the entry point
        // for reading the selection.
        get => base.Text;
        set => base.Text = value;
    }
}
