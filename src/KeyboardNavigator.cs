/*
 * Shows cover images six per page in a results panel, with five text boxes stacked above it, and
 * polls the keyboard every 100 ms. The constructor passes the images to ResultsView, adds the
 * boxes and routes each timer tick to PollKeyboard. Main loads each command-line path as an image.
 * ResultsView owns paging and tracks which single cover button is checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

sealed partial class KeyboardNavigator
{
    internal readonly ResultsView resultsView;
    /// <summary>
    /// All five boxes dock to the top, and the accessors below give them fixed roles by index 0 to
    /// 4.
    /// </summary>
    private readonly SearchBox[] searchBoxes = Enumerable.Range(0, 5).Select(i => new SearchBox { Dock = DockStyle.Top }).ToArray();
    /// <summary>
    /// The timer is enabled at creation, so polling starts once the message loop runs.
    /// </summary>
    private readonly Timer keyboardTimer = new Timer { Interval = 100, Enabled = true };
    private bool keyboardSuspended, selectionFromKeyboard, leftKeyHeld, rightKeyHeld;
    private int keyRepeatCount;
    public KeyboardNavigator(IEnumerable<Image> covers)
    {
        Controls.Add(resultsView = new ResultsView(covers));
        Controls.AddRange(searchBoxes);
        keyboardTimer.Tick += KeyboardTimer_Tick;
    }
    [DllImport("user32")]
    private static extern short GetAsyncKeyState(long vKey);
    private SearchBox GetSearchBox() => searchBoxes[0];
    private SearchBox GetArtistBox() => searchBoxes[1];
    private SearchBox GetAlbumBox() => searchBoxes[2];
    private SearchBox GetTitleBox() => searchBoxes[3];
    private SearchBox GetPathBox() => searchBoxes[4];
    private ResultsView GetCoverCheckSet() => resultsView;
    internal void KeyboardTimer_Tick(object sender, EventArgs e) => PollKeyboard();
    /// <summary>
    /// ShowPage ignores pages out of range, so these clicks do nothing at either end.
    /// </summary>
    private void PreviousButton_Click(object sender, EventArgs e) => resultsView.ShowPage(resultsView.Page - 1);
    private void NextButton_Click(object sender, EventArgs e) => resultsView.ShowPage(resultsView.Page + 1);
    [STAThread]
    public static void Main(string[] covers) => Application.Run(new KeyboardNavigator(covers.Select(Image.FromFile)));
}

class BaseForm : Form
{
    public event EventHandler KeyPressed;
    protected void NotifyKeyPressed() => KeyPressed?.Invoke(this, EventArgs.Empty);
}

sealed class SearchBox : TextBox
{
    /// <summary>
    /// Stato is 0 while this box has focus and 1 otherwise.
    /// </summary>
    public int Stato => Focused ? 0 : 1;
}

sealed class ResultsView : FlowLayoutPanel
{
    public readonly KryptonCheckButton[] CoverBoxes = Enumerable.Range(0, 6).Select(i => new KryptonCheckButton()).ToArray();
    private readonly List<Image> covers;
    public int Page;
    public ResultsView(IEnumerable<Image> covers)
    {
        Dock = DockStyle.Fill;
        Controls.AddRange(CoverBoxes);
        this.covers = covers.ToList();
        ShowPage(0);
    }
    public bool HasResults => covers.Count > 0;
    public int CheckedIndex
    {
        // This returns -1 when no button is checked.
        get => Array.FindIndex(CoverBoxes, box => box.Checked);
        // A value outside 0 to 5, such as -1, unchecks all six buttons.
        set { for (int i = 0; i < 6; i++) CoverBoxes[i].Checked = i == value; }
    }
    public void ShowPage(int page)
    {
        // With 8 covers, page 1 starts at cover 6 and is shown, while page 2 would start at 12 and
        // is ignored, leaving Page unchanged.
        if (page < 0 || page * 6 >= covers.Count)
            return;
        Page = page;
        for (int i = 0; i < 6; i++)
            CoverBoxes[i].StateCommon.Back.Image = covers.ElementAtOrDefault(page * 6 + i);
    }
}
