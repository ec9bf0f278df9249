/*
 * Holds process-wide static settings: the time of the last operation and flags for registration,
 * clearing the clipboard on close and showing passwords instead of asterisks. All members are
 * static, so every caller reads and writes one shared copy; the file logger's Log sets
 * LastOperationDateTime to the current time on each entry it writes.
 */
using System;

namespace DorlaVia.DataRecall.Core
{
    /// <summary>
    /// Состояние приложения 
    /// </summary>
    public class ApplicationState
    {
        /// <summary>
        /// Set when the type is first initialized, so until an operation is recorded it holds that
        /// moment rather than DateTime.MinValue.
        /// </summary>
        private static DateTime _lastOperationDateTime = DateTime.Now;
        private static bool _isRegister = false;
        private static bool _isMustClear = false;
        private static bool _isShowPasswords = false;

        /// <summary>
        /// время последней операции
        /// </summary>
        public static DateTime LastOperationDateTime
        {
            get { return ApplicationState._lastOperationDateTime; }
            set 
            {
                // Assigning only on change gives the same result as a plain assignment; the check
                // just skips a redundant write.
                if (value != ApplicationState._lastOperationDateTime)
                {
                    ApplicationState._lastOperationDateTime = value;
                }
            }
        }

        /// <summary>
        /// Зарегистрировано приложение или нет
        /// </summary>
        public static bool IsRegister
        {
            get { return ApplicationState._isRegister; }
            set
            {
                if (value != ApplicationState._isRegister)
                {
                    ApplicationState._isRegister = value;
                }
            }
        }

        /// <summary>
        /// Очищать буфер обмена при закрытии приложения или нет
        /// </summary>
        public static bool IsMustClearClipboard
        {
            get { return ApplicationState._isMustClear; }
            set
            {
                if (value != ApplicationState._isMustClear)
                {
                    ApplicationState._isMustClear = value;
                }
            }
        }

        /// <summary>
        /// Показать транслированные пароли вместо звёздочек или нет
        /// </summary>
        public static bool IsShowPasswords
        {
            get { return ApplicationState._isShowPasswords; }
            set
            {
                if (value != ApplicationState._isShowPasswords)
                {
                    ApplicationState._isShowPasswords = value;
                }
            }
        }
        /// <summary>
        /// Instances hold no state; constructing one leaves the static values unchanged.
        /// </summary>
        public ApplicationState()
        {
        }
    }
}
