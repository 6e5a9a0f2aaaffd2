/*
 * Event arguments carrying a single bool, with shared instances for true and false.
 */
using System;

namespace BabyNameGenerator.Core
{
    public class BoolEventArgs : EventArgs
    {
        public bool Value { get; set; }

        public BoolEventArgs(bool value)
        {
            Value = value;
        }

        /// <summary>
        /// Reusable instances for the two values, so raising an event needs no new allocation.
        /// </summary>
        public static readonly BoolEventArgs True = new BoolEventArgs(true);
        public static readonly BoolEventArgs False = new BoolEventArgs(false);
    }
}
