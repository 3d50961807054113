namespace SyleRo.Tests {
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;
    
    
    public class DispIdTests {
        
        /// <summary>
        /// new VxCtrl() calls through VxCtrlClass, whose members the runtime binds by DispId; each
        /// must carry the id of the _DVxCtrl method of the same name.
        /// </summary>
        [Fact]
        public void VxCtrlClassMethodsCarryTheDispIdsOfDVxCtrl() {
            MethodInfo[] methods = typeof(VxCtrlClass).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName).ToArray();
            Assert.Equal(typeof(_DVxCtrl).GetMethods().Length, methods.Length);
            foreach (MethodInfo method in methods) {
                MethodInfo dispatch = typeof(_DVxCtrl).GetMethod(method.Name);
                Assert.True(dispatch != null, method.Name);
                Assert.True(dispatch.GetCustomAttribute<DispIdAttribute>().Value == method.GetCustomAttribute<DispIdAttribute>().Value, method.Name);
            }
            Assert.Equal(typeof(VxCtrlClass), typeof(VxCtrl).GetCustomAttribute<CoClassAttribute>().CoClass);
        }
    }
}
