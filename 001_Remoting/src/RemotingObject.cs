/*
 * Provides a remotable object whose Test method returns a fixed greeting, reached by reference
 * through a proxy.
 */
using System;

namespace Remoting
{
    public class RemotingObject:MarshalByRefObject
    {

        /// <summary>
        /// demo 测试
        /// </summary>
        public string Test()
        {
            return "Hello Remoting!";
        }
    }
}
