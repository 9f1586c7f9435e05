namespace FendaTec
{
    /// <summary>The pay-out search's client of the back end: the same call as Class2's.</summary>
    class CLS_Connector : Class2 { }

    /// <summary>The cancel screen's client of the back end: the same call as Class2's.</summary>
    class WebServiceClass : Class2 { }
}
