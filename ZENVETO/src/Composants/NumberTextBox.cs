using System.ComponentModel;
using System.Globalization;
using TorviZa.Helpers;

namespace ZENVETO.Composants;

/// <summary>
/// Only float, double and decimal accept a decimal separator while typing.
/// </summary>
public class NumberTextBox<T> : CustomTextBox
    where T : struct, IFormattable
{
    #region Properties
    /// <summary>
    /// Le format d'affichage du nombre, doit contenir 0 et #
    /// </summary>
    [Category("CustomTextBox")]
    [DefaultValue("")]
    public string Format { get; set; }

    private T _value;
    private bool _isSettingValueInternally;
    /// <summary>
    /// Valeur sélectionnée
    /// </summary>
    [Category("CustomTextBox")]
    [DefaultValue(0)]
    public T Value
    {
        get { return _value; }
        set
        {
            _value = value;

            _isSettingValueInternally = true;

            try
            {
                // A null Format also takes this branch and prints as with no format. The "." in
                // Format is the decimal placeholder; CurrentCulture picks the shown separator,
                // e.g. 1.5 with "0.00" gives "1,50" under fr-FR.
                if (Format != string.Empty)
                {
                    // We have the "." for provider even for FR (issues)
                    Text = value.ToString(Format, CultureInfo.CurrentCulture);
                }
                else
                {
                    // We have the "." for provider even for FR (issues)
                    Text = value.ToString(null, CultureInfo.CurrentCulture);
                }
            }
            finally
            {
                _isSettingValueInternally = false;
            }
        }
    }

    /// <inheritdoc cref="Value"/>
    /// <remarks>Pour compatibilité -> utilisez la propriété <see cref="Value"/> à la place</remarks>
    [Obsolete("Pour compatibilité -> utilisez la propriété Value à la place")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new string? Text { get => base.Text; set => base.Text = value; }

    /// <inheritdoc cref="Value"/>
    /// <remarks>Pour compatibilité -> utilisez la propriété <see cref="Value"/> à la place</remarks>
    [Obsolete("Pour compatibilité -> utilisez la propriété Value à la place")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string StringValue
    {
        get => Value.ToString(null, CultureInfo.CurrentCulture);
        // Stored texts use either separator ("12,5" or "12.5"); an empty text gives 0.
        set => Value = (T)Convert.ChangeType(value.StringToDecimal(), typeof(T));
    }
    #endregion

    #region Methods
    #region Overrided Methods
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        base.OnKeyPress(e);
        // Handle system control characters
        if (char.IsControl(e.KeyChar))
        {
            // This prevent the textbox to accept the "New Line" characters
            if (e.KeyChar == '\r')
            {
                // Enter is swallowed; other control keys such as Backspace pass through.
                e.Handled = true;
            }

            return;
        }

        // Handle decimal separators issues (see https://learn.microsoft.com/en-us/dotnet/fundamentals/runtime-libraries/system-globalization-cultureinfo?#investigate-culture-differences)
        if (char.IsDigit(e.KeyChar))
        {
            return;
        }

        // Only the first character of the culture separator is used.
        char separatorValue = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];

        bool isFloating = IsFloatingType(typeof(T));

        if (isFloating && e.KeyChar is ',' or '.')
        {
            if (e.KeyChar == separatorValue)
            {
                return;
            }

            // Either '.' or ',' becomes the culture separator, e.g. '.' turns into ',' under
            // fr-FR.
            e.KeyChar = separatorValue;
            return;
        }

        // Any other key, including '-', '+' and spaces, is rejected.
        e.Handled = true;
        return;
    }

    protected override void OnTextChanged(EventArgs e)
    {
        // Typed text becomes the value. Text that is no number of type T (a pasted word, a second
        // separator) is put back to the last valid text; an empty box is 0.
        if (!_isSettingValueInternally)
        {
            try
            {
                _value = string.IsNullOrEmpty(base.Text) ? default : (T)Convert.ChangeType(base.Text, typeof(T), CultureInfo.CurrentCulture);
                _previousText = base.Text;
            }
            catch (Exception ex) when (ex is FormatException or OverflowException)
            {
                _isSettingValueInternally = true;
                base.Text = _previousText;
                SelectionStart = base.Text.Length;
                _isSettingValueInternally = false;
                return;
            }
        }
        else
        {
            _previousText = base.Text;
        }

        base.OnTextChanged(e);
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);

        // With an empty Format the text is left as typed.
        if (Format == string.Empty)
        {
            return;
        }

        Text = Rounded(Value, Format)
            .ToString(Format, CultureInfo.CurrentCulture);
    }
    #endregion

    #region Private Methods
    private T Rounded(T value, string format)
    {
        Type type = typeof(T);

        if (IsFloatingType(type) && (format != string.Empty) && (format is not null))
        {
            int decimalPlaces = GetDecimalPlacesFromFormat(format);

            if (decimalPlaces >= 0)
            {
                // Math.Round on decimal rounds half to even: with "0.00", 2.345 becomes 2.34 and
                // 2.355 becomes 2.36. NaN or infinite doubles make Convert.ToDecimal throw.
                return (T)Convert.ChangeType(Math.Round(Convert.ToDecimal(value), decimalPlaces), type);
            }
        }

        return value;
    }

    private int GetDecimalPlacesFromFormat(string format)
    {
        int decimalPointIndex = format.IndexOf('.');

        if (decimalPointIndex < 0)
        {
            return 0;
        }

        int decimalPlaces = 0;

        // Counts 0 and # after the first '.', stopping at any other character: "#,##0.00" gives 2,
        // "0.0# kg" gives 2, and no '.' gives 0.
        for (int i = decimalPointIndex + 1; i < format.Length; i++)
        {
            if (format[i] == '0' || format[i] == '#')
            {
                decimalPlaces++;
            }
            else
            {
                break;
            }
        }

        return decimalPlaces;
    }

    private bool IsIntegerType(Type type)
    {
        TypeCode typeCode = Type.GetTypeCode(type);
        return typeCode is TypeCode.Int16 or TypeCode.Int32 or TypeCode.Int64;
    }

    private bool IsFloatingType(Type type)
    {
        TypeCode typeCode = Type.GetTypeCode(type);
        return typeCode is TypeCode.Single or TypeCode.Double or TypeCode.Decimal;
    }
    #endregion
    #endregion

    #region Fields
    private string _previousText = "0";
    #endregion
}

public class DecimalTextBox : NumberTextBox<decimal>
{
}

public class IntTextBox : NumberTextBox<int>
{
}
