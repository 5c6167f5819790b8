/*
 * Manual accept: the site's accept button lives inside the browser view, so a separate card is
 * shown in the middle of the app window. MatchOverlay places one MatchCard over its owner form,
 * keeps it centred while the form resizes, and forwards the card's buttons as Accept and
 * ShowFaceit. The card moves through Waiting → Accepting → Accepted, or Failed when the site
 * script could not press the button; its texts and buttons follow the state.
 */
namespace FaceitHub;

/// <summary>Uygulama penceresinin ortasındaki elle kabul kartı.</summary>
public sealed class MatchOverlay : IDisposable
{
    private readonly Form _owner;

    public MatchCard Card { get; } = new();
    public bool IsOpen => Card.Visible;

    /// <summary>Kabul et'e basıldı: MainForm kabul komutunu sayfaya yollar.</summary>
    public event Action? Accept;
    /// <summary>FACEIT sekmesine geçip sayfada elle kabul edilecek.</summary>
    public event Action? ShowFaceit;

    public MatchOverlay(Form owner)
    {
        _owner = owner;
        Card.Visible = false;
        owner.Controls.Add(Card);
        owner.Resize += (_, _) => Center();
        Card.AcceptButton.Click += (_, _) => { Card.SetState(MatchCard.CardState.Accepting); Accept?.Invoke(); };
        Card.FaceitButton.Click += (_, _) => ShowFaceit?.Invoke();
        Card.CloseButton.Click += (_, _) => Close();
    }

    public void Open()
    {
        Card.SetState(MatchCard.CardState.Waiting);
        Center();
        Card.Visible = true;
        Card.BringToFront();
    }

    public void Close() => Card.Visible = false;
    public void ShowAccepted() => Card.SetState(MatchCard.CardState.Accepted);
    public void ShowFailed() => Card.SetState(MatchCard.CardState.Failed);

    private void Center() =>
        Card.Location = new Point((_owner.ClientSize.Width - Card.Width) / 2, (_owner.ClientSize.Height - Card.Height) / 3);

    public void Dispose()
    {
        _owner.Controls.Remove(Card);
        Card.Dispose();
    }
}

/// <summary>Maç bulundu kartı: başlık, durum yazısı ve düğmeler.</summary>
public sealed class MatchCard : Panel
{
    public enum CardState { Waiting, Accepting, Accepted, Failed }

    public CardState State { get; private set; }

    private readonly Label _title, _status;
    internal Button AcceptButton { get; }
    internal Button FaceitButton { get; }
    internal Button CloseButton { get; }

    public MatchCard()
    {
        Size = new Size(420, 200);
        BackColor = ColorTranslator.FromHtml("#1e1e21");
        BorderStyle = BorderStyle.FixedSingle;
        _title = new Label { Text = "MAÇ BULUNDU!", Font = new Font("Segoe UI", 16f, FontStyle.Bold), ForeColor = ColorTranslator.FromHtml("#ff5a1f"),
            Bounds = new Rectangle(20, 18, 360, 34) };
        _status = new Label { Font = new Font("Segoe UI", 10f), ForeColor = ColorTranslator.FromHtml("#ededee"), Bounds = new Rectangle(20, 58, 380, 50) };
        AcceptButton = Flat("KABUL ET", "#ff5a1f", new Rectangle(20, 130, 180, 44));
        FaceitButton = Flat("FACEIT'te göster", "#2a2a2e", new Rectangle(212, 130, 186, 44));
        CloseButton = Flat("×", "#1e1e21", new Rectangle(380, 8, 30, 30));
        Controls.AddRange([_title, _status, AcceptButton, FaceitButton, CloseButton]);
        SetState(CardState.Waiting);
    }

    private static Button Flat(string text, string color, Rectangle bounds)
    {
        var b = new Button { Text = text, Bounds = bounds, FlatStyle = FlatStyle.Flat, BackColor = ColorTranslator.FromHtml(color),
            ForeColor = Color.White, Font = new Font("Segoe UI", 10f, FontStyle.Bold), Cursor = Cursors.Hand };
        b.FlatAppearance.BorderSize = 0;
        return b;
    }

    public void SetState(CardState state)
    {
        State = state;
        _status.Text = state switch
        {
            CardState.Accepting => "Kabul ediliyor…",
            CardState.Accepted => "✓ Maç kabul edildi. Oyuna bağlanmayı unutma.",
            CardState.Failed => "Kabul et düğmesine basılamadı. FACEIT sekmesine geçip elle kabul et.",
            _ => "Kabul etmek için aşağıdaki düğmeye bas.",
        };
        _title.ForeColor = ColorTranslator.FromHtml(state == CardState.Accepted ? "#52c41a" : "#ff5a1f");
        AcceptButton.Enabled = state is CardState.Waiting or CardState.Failed;
    }
}
