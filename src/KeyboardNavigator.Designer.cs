#define TRACE

using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
sealed partial class KeyboardNavigator : BaseForm
{
    private void PollKeyboard()
    {
        if (resultsView.HasResults && !keyboardSuspended)
        {
            int i = 1; do
            {
                if ((GetAsyncKeyState(Strings.Asc(Conversions.ToString(i))) != 0 | GetAsyncKeyState(97 + i - 1) != 0) & !(resultsView.CoverBoxes[i - 1].StateCommon.Back.Image == null))
                {
                    Trace.WriteLine(GetSearchBox().Focused);
                    if (!(GetSearchBox().Stato == 0) & !(GetArtistBox().Stato == 0) & !(GetAlbumBox().Stato == 0) & !(GetTitleBox().Stato == 0) & !(GetPathBox().Stato == 0))
                    {
                        GetCoverCheckSet().CheckedIndex = -1;
                        selectionFromKeyboard = true;
                        GetCoverCheckSet().CheckedIndex = i - 1;
                    }
                }

                i++;
            }
            while (i <= 6);
            if (GetAsyncKeyState(37L) != 0) // Freccia Sinistra
            {
                NotifyKeyPressed();
                if (!leftKeyHeld)
                {
                    leftKeyHeld = true;
                    // riavvio conteggio
                    keyRepeatCount = 0;
                    PreviousButton_Click(this, null);
                }
                else
                {
                    keyRepeatCount++;
                    if (keyRepeatCount > 3)
                    {
                        keyRepeatCount = 0;
                        // PREMUTO 4 volte
                        // LANCIO IL TASTO PREV
                        PreviousButton_Click(this, null);
                    }
                }
            }
            else
                leftKeyHeld = false;

            if (GetAsyncKeyState(39L) != 0) // Freccia destra
            {
                NotifyKeyPressed();
                if (!rightKeyHeld)
                {
                    // riavvio conteggio
                    keyRepeatCount = 0;
                    NextButton_Click(this, null);
                    rightKeyHeld = true;
                }
                else
                {
                    keyRepeatCount++;
                    if (keyRepeatCount > 3)
                    {
                        keyRepeatCount = 0;
                        // PREMUTO 4 volte
                        // LANCIO IL TASTO NEXT
                        NextButton_Click(this, null);
                    }
                }
            }
            else
                rightKeyHeld = false;
        }
    }
}
