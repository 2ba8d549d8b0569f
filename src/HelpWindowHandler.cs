/*
 * Steps through tutorial slides, the MeshRenderers under helpSlides, showing one at a time. The
 * help button shows the first slide; each Next message advances one slide, and after the last one
 * it sends HelpOffScreen instead.
 */
using ACCESS.Attributes;
using System.Collections.Generic;
using System.Linq;
using ACCESS.Message;
using UnityEngine;

[Group("TORREDOR")]
public class HelpWindowHandler : AccessEventHandler
{
    [SerializeField]
    private GameObject helpSlides = null;

    private List<MeshRenderer> listSlides;
    /// <summary>
    /// Built lazily once, in child hierarchy order, so renderers added under helpSlides later are
    /// not picked up.
    /// </summary>
    private List<MeshRenderer> TutorialSlides
    {
        get
        {
            if(listSlides == null)
                listSlides =  helpSlides.GetComponentsInChildren<MeshRenderer>().ToList();
            return listSlides;
        }
    }

    private MeshRenderer currSlide;
    private MeshRenderer CurrSlide
    {
        get { return currSlide; }
        // Assigning the current slide again does nothing; otherwise the previous slide is hidden
        // before the new one is shown.
        set
        {
            if(currSlide ==  value)
                return;
            if (currSlide != null)
            {
                this.currSlide.enabled = false;
            }
            currSlide = value;
            this.currSlide.enabled = true;
        }
    }
    

    private void Start()
    {
        Manager.MessageRegister(this, MessageName.Click_HelpButton.ConvertToString(), OnHelpButtonHandler);
        Manager.MessageRegister(this, MessageName.NextHelpScreen.ConvertToString(), OnButtonNextScreenHandler);
    }

    private void OnHelpButtonHandler()
    {
        CurrSlide = TutorialSlides[0];
    }

    private void OnButtonNextScreenHandler()
    {
        // If no slide is shown yet, FindIndex gives -1, which becomes 0, so Next shows the first
        // slide.
        int idx = TutorialSlides.FindIndex(c => (c == CurrSlide));
        idx++;
        if (idx < TutorialSlides.Count)
        {
            CurrSlide = TutorialSlides[idx];
        }
        else
        {
            // The last slide stays enabled when HelpOffScreen is sent.
            Manager.MessageCall(this, MessageName.HelpOffScreen.ConvertToString());
        }
    }
}
