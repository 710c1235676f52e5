/*
 * Shows an exception in a modal FException dialog, marking unhandled ones, and passes logging
 * settings through to FException.
 */
using System;

namespace FenneLix.Common.ExceptionMgmt
{
    public class ExceptionHandler
    {
        public static void Unhandled(Exception ex)
        {
            // The flag is set in the initializer, before ShowDialog runs.
            new FException(ex) { Unhandled = true }.ShowDialog();
        }

        public static void Handle(Exception ex)
        {
            FException form = new FException(ex);
            form.ShowDialog();
        }

        public static void ActivateLogging
(bool enable, string logFolder, string logUser)
        {
            FException.EnableLogging(enable, logFolder, logUser);
        }
    }
}
