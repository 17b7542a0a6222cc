/*
 * A module that can be disposed and reports changes to its data object.
 */
using System;

namespace Ralmevik.Cps.Core
{
    public interface IModule : IDisposable
    {
        event EventHandler DataObjectChanged;
    }
}
