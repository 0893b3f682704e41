/*
 * The one container the window and its services share: one service per type, a type added again
 * replaces the one before, and a type never added gives null.
 */
namespace Jacobi.Midi.SysExUtil {
    using System;
    using System.Collections.Generic;

    public class ServiceContainer {
        private static ServiceContainer s_Instance = new ServiceContainer();
        private Dictionary<Type, object> m_Services = new Dictionary<Type, object>();

        public static ServiceContainer GetInstance() {
            return s_Instance;
        }

        public void AddService<T>(T service) {
            m_Services[typeof(T)] = service;
        }

        public T GetService<T>() where T : class {
            object service;
            m_Services.TryGetValue(typeof(T), out service);
            return (T)service;
        }
    }
}
