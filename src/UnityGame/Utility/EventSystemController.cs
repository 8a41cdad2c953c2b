/*
 * Switches the current EventSystem on or off. While it is off, the drag threshold is raised so no
 * drag can start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace UnityGame.Utility
{
    public class EventSystemController
    {
        private static int? _DefaultDragThreshold = null;

        public static bool IsEnable
        {
            set
            {
                // EventSystem.current must exist when this setter runs.
                EventSystem eventSys = EventSystem.current;
                eventSys.enabled = value;
                // The first disable saves the original threshold. Every later toggle uses that
                // saved value, so a threshold of 10 becomes int.MaxValue when disabled and 10
                // again when enabled.
                if (_DefaultDragThreshold.HasValue == true) {
                    if (value == false) {
                        eventSys.pixelDragThreshold = int.MaxValue;
                    }
                    else {
                        eventSys.pixelDragThreshold = (int)_DefaultDragThreshold;
                    }
                }
                else {
                    // Enabling before any disable leaves the threshold as it is, because nothing
                    // has been saved yet.
                    if (value == false) {
                        _DefaultDragThreshold = eventSys.pixelDragThreshold;
                        eventSys.pixelDragThreshold = int.MaxValue;
                    }
                }
            }
        }
    } // End of Class
}
