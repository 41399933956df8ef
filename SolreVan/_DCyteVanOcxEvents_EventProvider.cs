namespace SolreVan {
    
    
    internal sealed partial class _DCyteVanOcxEvents_EventProvider {
        
        /// <summary>
        /// The runtime calls the interface's accessors, which hand on to add_CardIn and remove_CardIn.
        /// </summary>
        event _DCyteVanOcxEvents_CardInEventHandler _DCyteVanOcxEvents_Event.CardIn {
            add {
                add_CardIn(value);
            }
            remove {
                remove_CardIn(value);
            }
        }
        
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as the last
        /// remove_CardIn does. No failure of the teardown is let out.
        /// </summary>
        public void Finalize() {
            lock (this) {
                try {
                    if ((m_ConnectionPoint == null)) {
                        return;
                    }
                    int len = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        _DCyteVanOcxEvents_SinkHelper helper = ((_DCyteVanOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
                catch (System.Exception) {
                }
            }
        }
    }
}
