/*
 * Declares two enums: Severity, valued Debug 0 to Fatal 4 by declaration order, and LogActionType,
 * a list of action kinds.
 */
using System.Collections.Generic;

namespace Priravex.Manager.Logging
{
    /// <summary>
    /// Defines the severity of a log.
    /// </summary>
    public enum Severity
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }

    public enum LogActionType
    {
        /// <summary>
        /// First member, so it is the default value, 0.
        /// </summary>
        UNDEFINED,
        Add,
        View,
        Update,
        Delete,
        List,
        Excel,
        Search,
        Report,
        CustomAction,
        SetWindowName
    }
}
