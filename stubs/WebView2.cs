// STAND-IN for Microsoft.Web.WebView2.WinForms.WebView2 (package Microsoft.Web.WebView2), the
// Edge-based browser control that ZENVETO's Webview form uses to show help PDFs. The real package
// compiles for net48, but under Mono it cannot work: WebView2Loader.dll and the Edge WebView2
// runtime are Windows-only (DllNotFoundException), and the control's WndProc calls user32
// BeginPaint (EntryPointNotFoundException), which ends the message loop.
// This plain control has only the members Webview/its designer use. When Source is set (once the
// control is initialised and has a handle) it hands the document to the system's viewer
// (xdg-open on Linux, the shell elsewhere) and shows the path; clicking the path opens it again.
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Microsoft.Web.WebView2.WinForms;

/// <summary>Stand-in for WebView2's creation options; the stand-in has none to take.</summary>
public class CoreWebView2CreationProperties
{
}

[DesignerCategory("code")]
public class WebView2 : Control, ISupportInitialize
{
    private readonly Label _message;
    private readonly Label _path;
    private Uri _source;
    private bool _initializing;
    private Uri _opened;

    public WebView2()
    {
        _message = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter };
        // A plain Label: Mono does not draw a centred LinkLabel.
        _path = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.Blue, Cursor = Cursors.Hand };
        _path.Click += (_, _) => OpenSource(force: true);
        Controls.Add(_path);
        Controls.Add(_message);
    }

    /// <summary>Kept for the designer; files dropped on the stand-in are not opened.</summary>
    [DefaultValue(true)]
    public bool AllowExternalDrop { get; set; } = true;

    public CoreWebView2CreationProperties CreationProperties { get; set; }

    /// <summary>The background shown behind the path.</summary>
    public Color DefaultBackgroundColor
    {
        get => BackColor;
        set => BackColor = value;
    }

    /// <summary>Applied to the text's font size (the external viewer has its own zoom).</summary>
    [DefaultValue(1D)]
    public double ZoomFactor
    {
        get => _zoomFactor;
        set
        {
            if (value <= 0)
                throw new ArgumentOutOfRangeException(nameof(value));
            _zoomFactor = value;
            Font = new Font(Font.FontFamily, (float)(Control.DefaultFont.Size * value));
        }
    }
    private double _zoomFactor = 1D;

    /// <summary>The document to show: a file path given as a Uri, or any URI.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Uri Source
    {
        get => _source;
        set
        {
            _source = value ?? throw new ArgumentNullException(nameof(value));
            _path.Text = _source.IsFile ? _source.LocalPath : _source.AbsoluteUri;
            _message.Text = "Document ouvert dans la visionneuse du système :";
            OpenSource(force: false);
        }
    }

    public void BeginInit() => _initializing = true;

    public void EndInit()
    {
        _initializing = false;
        OpenSource(force: false);
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        OpenSource(force: false);
    }

    // Opens the source once, when the control is on screen; a click on the link opens it again.
    private void OpenSource(bool force)
    {
        if (_source == null || _initializing || !IsHandleCreated || (!force && _opened == _source))
            return;
        _opened = _source;
        var target = _source.IsFile ? _source.LocalPath : _source.AbsoluteUri;
        if (_source.IsFile && !File.Exists(target))
        {
            _message.Text = "Fichier introuvable :";
            return;
        }
        try
        {
            var onWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            var start = onWindows
                ? new ProcessStartInfo(target) { UseShellExecute = true }
                : new ProcessStartInfo("xdg-open") { Arguments = Quote(target), UseShellExecute = false };
            Process.Start(start)?.Dispose();
        }
        catch (Exception ex)
        {
            _message.Text = "Impossible d'ouvrir le document (" + ex.Message + ") :";
        }
    }

    private static string Quote(string argument) => "\"" + argument.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
}
