/*
 * Shows a sequence of tutorial slides, one at a time. The slides are every MeshRenderer under
 * helpSlides, gathered once on first use. The help button shows the first slide, each next-screen
 * message advances one slide, and stepping past the last slide sends the help-off message instead.
 * Only the CurrSlide setter toggles renderers, so at most one slide is switched on by this class
 * at any time.
 */
using System.Collections.Generic;
using System.Linq;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using static Obvobex.AGUI.Message.Manager;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("TORREDOR")]
public class HelpWindowHandler : ObvobexGUIEventHandler
{
    [SerializeField]
    private GameObject helpSlides;

    private List<MeshRenderer> listSlides;
    private MeshRenderer currSlide;


    private List<MeshRenderer> TutorialSlides
    {
        get
        {
            if (listSlides == null)
            {
                // GetComponentsInChildren also returns a renderer on helpSlides itself, and child
                // order sets the slide order.
                listSlides = helpSlides.GetComponentsInChildren<MeshRenderer>().ToList();
            }
            return listSlides;
        }
    }

    private MeshRenderer CurrSlide
    {
        get
        {
            return currSlide;
        }
        set
        {
            // Assigning the slide already shown does nothing, so it is never switched off and on
            // again.
            if (currSlide == value) return;
            if (currSlide != null)
            {
                currSlide.enabled = false;
            }
            currSlide = value;
            currSlide.enabled = true;
        }
    }

    internal override void AStart()
    {
        MessageRegister(this, Name.Click_HelpButton.ConvertToString(), OnHelpButtonHandler);
        MessageRegister(this, Name.NextHelpScreen.ConvertToString(), OnButtonNextScreenHandler);
    }

    private void OnHelpButtonHandler()
    {
        CurrSlide = TutorialSlides[0];
    }

    private void OnButtonNextScreenHandler()
    {
        // Before any slide is shown, CurrSlide is null and FindIndex returns -1, so the
        // next-screen message then shows slide 0.
        int curSlideIndex = TutorialSlides.FindIndex(c => c == CurrSlide);
        curSlideIndex++;
        if (curSlideIndex < TutorialSlides.Count)
        {
            CurrSlide = TutorialSlides[curSlideIndex];
        }
        else
        {
            // The last slide stays enabled after this message is sent.
            MessageCall(this, Name.HelpOffScreen.ConvertToString());
        }
    }
}
