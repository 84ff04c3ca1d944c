using System.ComponentModel;

namespace ZENVETO.Composants;

public class CustomTextBox : TextBox
{
    /// <summary>
    /// Couleur de fond de la <see cref="TextBox"/>
    /// </summary>
    [Category("CustomTextBox")]
    [DefaultValue(typeof(SystemColors), "Window")]
    public new Color BackColor
    {
        get => base.BackColor;
        set => base.BackColor = value;
    }

    /// <summary>
    /// Couleur d'origine de la <see cref="TextBox"/>
    /// </summary>
    private Color OriginalBackColor { get; set; }

    /// <summary>
    /// Couleur de fond de la <see cref="TextBox"/> lorsqu'elle obtient le focus
    /// </summary>
    [Category("CustomTextBox")]
    [DefaultValue(typeof(SystemColors), "Window")]
    public Color ColorOnFocus { get; set; } = SystemColors.Window;

    /// <summary>
    /// Si oui ou non le texte sera sélectionné lorsque la <see cref="TextBox"/> obtient le focus
    /// </summary>
    [Category("CustomTextBox")]
    [DefaultValue(true)]
    public bool SelectAllOnEnter { get; set; } = true;

    public CustomTextBox()
    {
        // OnLeave restores this value, taken again by OnEnter before it applies ColorOnFocus.
        OriginalBackColor = BackColor;
    }

    #region Events
    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);

        // Read-only boxes keep their colour on enter and on leave, so this check and the one in
        // OnLeave must match.
        if (!ReadOnly)
        {
            OriginalBackColor = BackColor;
            BackColor = ColorOnFocus;
        }

        if (SelectAllOnEnter && !string.IsNullOrEmpty(Text))
        {
            // Deferred with BeginInvoke because a mouse click that gave focus would otherwise
            // reset the selection right after SelectAll.
            void action() => SelectAll();
            BeginInvoke(action);
        }
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);

        if (!ReadOnly)
        {
            BackColor = OriginalBackColor;
        }
    }
    #endregion
}
