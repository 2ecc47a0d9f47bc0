// Stand-in for Revit's Autodesk.Revit.DB (Revit is the host program): only what the add-in calls.
// The Document keeps the names of the transactions committed on it, as Revit's undo list does.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementSet
    {
    }

    public class ElementId
    {
        readonly int _value;

        public ElementId(int value) => _value = value;

        public override string ToString() => _value.ToString();
    }

    public class XYZ
    {
    }

    public class Element
    {
        public ElementId Id { get; set; }
    }

    public class FamilySymbol : Element
    {
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Document
    {
        public List<string> CommittedTransactionNames { get; } = new List<string>();
    }

    public class Transaction : IDisposable
    {
        readonly Document _document;
        readonly string _name;

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        public void Start()
        {
        }

        public void Commit() => _document.CommittedTransactionNames.Add(_name);

        public void Dispose()
        {
        }
    }
}
