/*
 * Generic, serializable event delegate carrying a sender and typed progress arguments.
 */
using System;

namespace JaldeNia.Threading.Progress
{
    [Serializable]
    public delegate void ProgressChangedEventHandler<TEventArgs>(object sender, TEventArgs e);
}
