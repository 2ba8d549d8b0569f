/*
 * Runs queued VK request actions one at a time on a half-second timer and forwards VK and purchase
 * commands as events. Start launches the queue coroutine, subscribes command listeners now and
 * after each level load, and hooks the log callback that gathers warnings into err. Callers
 * enqueue work through OnExecuteApiRequestHandler; the coroutine later dequeues and executes it.
 */
using UnityEngine;
using System.Collections;
using ACCESS.Command;
using ACCESS.Attributes;
using System.Collections.Generic;
using System;
using Social.VK.API;

namespace Social.VK
{
/// <summary>
/// Pairs a callback with the object it is called with; Execute passes the stored requester to the
/// callback.
/// </summary>
public class VkQueueElem
{
    private Action<object> runAction;
    private object requester;

    /// <summary>
    /// <param name="runActionDelegate"> Method that will run after queue element will be executed. Requester object will be passed as parameter.</param>
    /// <param name="requester">Object that contains runAction Method.</param>
    /// </summary>
    public VkQueueElem(Action<object> runActionDelegate, object requester)
    {
        this.runAction = runActionDelegate;
        this.requester = requester;
    }

    public void Execute()
    {
        this.runAction(this.requester);
    }
}

[Group("SocialNet/Vk")]
public class OnVkCommandHandler : AccessEventHandler 
{
    private string err = string.Empty;
    private Queue<VkQueueElem> queue = new Queue<VkQueueElem>();

    void Start()
    {
        StartCoroutine(this.SendApirequest());
        SceneManager.AddOnLevelWasLoadListner(this.Subscribe);
        Subscribe();
        this.AddLogCallBack();
    }

    internal override void AOnDestroy()
    {
        // Removes the level-load listener so Subscribe is not run again for this instance.
        SceneManager.RemOnLevelWasLoadListner(this.Subscribe);
    }

    private void Subscribe()
    {
        BaseCommand<cmdReqGetOwnerInfo>.AddListener(this, this.GetOwnerHandler);
        BaseCommand<cmdReqGetUsersInfo>.AddListener(this, this.GetUserInfoHandler);
        BaseCommand<Purchase.cmdReqBuyItem>.AddListener(this, this.OnPurchaseHandler);
    }

    public void OnExecuteApiRequestHandler(VkQueueElem request)
    {
        this.queue.Enqueue(request);
    }

    /// <summary>
    /// Coroutine method that executes requests from queue with delay
    /// </summary>
    private IEnumerator SendApirequest()
    {
        while (true)
        {
            // The wait comes before each check, so at most two requests run per second; four
            // requests enqueued together finish after about two seconds.
            yield return new WaitForSeconds(0.5f);

            if (this.queue.Count > 0)
            {
                var request = this.queue.Dequeue();

                request.Execute();
            }
        }
    }

    private void GetUserInfoHandler(cmdReqGetUsersInfo obj0)
    {
        OnEvent(new object[] { obj0 });
    }

    private void GetOwnerHandler(cmdReqGetOwnerInfo obj0)
    {
        OnEvent(new object[] { obj0 });
    }

    private void OnPurchaseHandler(Purchase.cmdReqBuyItem obj0)
    {
        Debug.Log("OnPurchaseHandler");
        OnEvent(new object[] { obj0 });
    }

    private void AddLogCallBack()
    {
        // Application.RegisterLogCallback holds a single handler.
        Application.RegisterLogCallback(LogCallBackHandler);
    }
    private void LogCallBackHandler(string condition, string stackTrace, LogType type)
    {
        // Only warnings are kept; each is appended after a newline.
        if (type != LogType.Warning) return;
        err += "\n" + condition;
    }
}
}
