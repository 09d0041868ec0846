/*
 * Adapts an already opened SerialPort when running on Mono. It swaps the port's private stream for
 * a transparent proxy that answers zero-length reads itself and forwards every other call, and it
 * starts a background thread that drives the port's DataReceived path while bytes wait unread.
 * Adapt must come after Open, as in BalanceBaseNew.Open, because the polling thread stops as soon
 * as IsOpen is false.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;

namespace MellaFen.BalanceFrom
{
    /// <summary>
    /// Makes mono's SerialPort behave as the drivers expect from .NET: DataReceived is raised while
    /// unread bytes wait (mono never raises it), and ReadExisting with nothing buffered returns ""
    /// at once (mono waits ReadTimeout and throws). Does nothing on .NET.
    /// </summary>
    internal class MonoSerialPort : RealProxy
    {
        /// <summary>
        /// The port's real stream; every call the proxy does not answer itself is invoked on it.
        /// </summary>
        private readonly object stream;

        private MonoSerialPort(Type streamType, object stream) : base(streamType)
        {
            this.stream = stream;
        }

        public static void Adapt(SerialPort port)
        {
            FieldInfo streamField = typeof(SerialPort).GetField("stream", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo chars = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);
            // If any of the private members is missing, the runtime's SerialPort is not the one
            // these reflection lookups expect, so the port is left as it is.
            if (Type.GetType("Mono.Runtime") == null || streamField == null || onDataReceived == null || chars == null)
            {
                return;
            }
            streamField.SetValue(port, new MonoSerialPort(streamField.FieldType, streamField.GetValue(port)).GetTransparentProxy());
            new Thread(() =>
            {
                while (port.IsOpen)
                {
                    try
                    {
                        // The event is raised every 10 ms for as long as bytes stay unread, so
                        // handlers are expected to read them. Any exception is dropped and polling
                        // goes on.
                        if (port.BytesToRead > 0)
                        {
                            onDataReceived.Invoke(port, new[] { chars.Invoke(new object[] { SerialData.Chars }) });
                        }
                    }
                    catch
                    {
                    }
                    Thread.Sleep(10);
                }
            }) { IsBackground = true }.Start();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            // args[2] is the count argument; a zero count reports 0 bytes read without touching
            // the stream.
            if (call.MethodName == "Read" && (int)args[2] == 0)
            {
                return new ReturnMessage(0, args, args.Length, call.LogicalCallContext, call);
            }
            try
            {
                return new ReturnMessage(call.MethodBase.Invoke(stream, args), args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapping hands the caller the stream's own exception rather than the
                // reflection wrapper.
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }
}
