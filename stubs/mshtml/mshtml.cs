// Stand-in for the Microsoft.mshtml interop interfaces (IE's HTML document object model), written
// from the program's calls. Under Mono no WebBrowser document implements them, so the program's
// casts give null (or fail) and its jobs take their failure path.
namespace mshtml
{
    /// <summary>The document's text selection (IHTMLDocument2.selection).</summary>
    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLDocument3
    {
        IHTMLElement getElementById(string v);
    }

    public interface IHTMLElement
    {
    }

    public interface IHTMLRect
    {
        int top { get; }
    }

    public interface IHTMLElement2
    {
        IHTMLRect getBoundingClientRect();
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
    }
}
