// Stand-in for Google Analytics v4 for Unity (GoogleAnalyticsV4 and its hit builders): each hit is
// written to the log (UnityEngine.Debug.Log); nothing is sent.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV4
{
    /// <summary>
    /// Created when the class loads here; in the real plugin a MonoBehaviour sets it in Awake.
    /// </summary>
    public static GoogleAnalyticsV4 instance = new GoogleAnalyticsV4();

    public bool dryRun;

    void Hit(string kind, string text)
    {
        Debug.Log("GoogleAnalytics " + kind + (dryRun ? " (dry run)" : "") + ": " + text);
    }

    public void StartSession() { Hit("session", "start"); }

    /// <summary>
    /// Empty here: the real plugin dispatches its queued hits, but this stub queues and sends none.
    /// </summary>
    public void DispatchHits() { }

    public void LogScreen(string title) { Hit("screen", title); }

    public void LogEvent(EventHitBuilder builder) { Hit("event", builder.ToString()); }

    public void LogTransaction(TransactionHitBuilder builder) { Hit("transaction", builder.ToString()); }
}

public abstract class HitBuilder<T> where T : HitBuilder<T>
{
    readonly List<string> _fields = new List<string>();

    protected T Set(string name, object value)
    {
        _fields.Add(name + "=" + value);
        return (T)this;
    }

    public override string ToString() { return string.Join(" ", _fields); }
}

public class EventHitBuilder : HitBuilder<EventHitBuilder>
{
    public EventHitBuilder SetEventCategory(string eventCategory) { return Set("category", eventCategory); }
    public EventHitBuilder SetEventAction(string eventAction) { return Set("action", eventAction); }
    public EventHitBuilder SetEventLabel(string eventLabel) { return Set("label", eventLabel); }
    public EventHitBuilder SetEventValue(long eventValue) { return Set("value", eventValue); }
}

public class TransactionHitBuilder : HitBuilder<TransactionHitBuilder>
{
    public TransactionHitBuilder SetTransactionID(string transactionID) { return Set("id", transactionID); }
    public TransactionHitBuilder SetAffiliation(string affiliation) { return Set("affiliation", affiliation); }
    public TransactionHitBuilder SetRevenue(double revenue) { return Set("revenue", revenue); }
    public TransactionHitBuilder SetTax(double tax) { return Set("tax", tax); }
    public TransactionHitBuilder SetShipping(double shipping) { return Set("shipping", shipping); }
    public TransactionHitBuilder SetCurrencyCode(string currencyCode) { return Set("currency", currencyCode); }
}
