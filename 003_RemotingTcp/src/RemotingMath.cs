/*
 * Adds two doubles on an object that remote callers reach by reference.
 */
using System;
using System.Net.Sockets;

namespace RemotingTcp
{
    /// <summary>
    /// Deriving from MarshalByRefObject makes remote callers get a proxy, so calls run here.
    /// </summary>
    public class RemotingMath : System.MarshalByRefObject
    {
        public double Add(double A, double B)
        {
            // IEEE double addition: overflow yields infinity rather than throwing.
            return A + B;
        }
    }
}
