// Stand-in for Revit's Autodesk.Revit.Attributes (Revit is the host program): only what the add-in calls.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    public enum RegenerationOption { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) => Mode = mode;

        public TransactionMode Mode { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) => Option = option;

        public RegenerationOption Option { get; }
    }
}
