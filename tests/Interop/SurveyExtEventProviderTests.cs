/*
 * For every COM event interface in three ESRI assemblies, checks how many there are per assembly
 * and then drives each one's event provider against a managed connection-point container.
 * EventInterfaces collects the interfaces carrying ComEventInterfaceAttribute, sorted by name, and
 * feeds both theories. The handler test builds the provider over ConnectionPointContainer and adds
 * a compiled handler to the interface's first event. It then takes the ConnectionPoint the
 * provider requested, calls the advised sink's method of the same name and removes the handler.
 * ConnectionPoint keeps the sink, the issued cookie and each Unadvise so the test can check them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace Tests.Interop
{
    // Joins each SurveyExt, SurveyDataEx and SurveyPkgs *_Event interface to its provider the way the runtime does for a COM object,
    // on a stand-in connection-point container.
    public class SurveyExtEventProviderTests
    {
        /// <summary>
        /// Each field only locates an assembly through one of its event interfaces; every type in
        /// that assembly is scanned below.
        /// </summary>
        static readonly Assembly SurveyExt = typeof(ESRI.ArcGIS.SurveyExt.ISurveyEditorEvents_Event).Assembly;
        static readonly Assembly SurveyDataEx = typeof(ESRI.ArcGIS.SurveyDataEx.IAsciiImportWizardDefinitionEvents_Event).Assembly;
        static readonly Assembly SurveyPkgs = typeof(ESRI.ArcGIS.SurveyPkgs.ITPSComputationEvents_Event).Assembly;
        static readonly Assembly[] Assemblies = { SurveyExt, SurveyDataEx, SurveyPkgs };

        /// <summary>
        /// Each case carries an assembly-qualified name, which Type.GetType(name, true) turns back
        /// into the interface and which throws if it cannot be found; sorting by name keeps the
        /// case order stable.
        /// </summary>
        public static IEnumerable<object[]> EventInterfaces() =>
            Assemblies.SelectMany(a => a.GetTypes())
                .Where(t => t.IsInterface && t.GetCustomAttribute<ComEventInterfaceAttribute>() != null)
                .OrderBy(t => t.Name)
                .Select(t => new object[] { t.AssemblyQualifiedName });

        /// <summary>
        /// Counts the cases whose assembly simple name matches; SurveyDataEx, for example, must
        /// have exactly 2 attributed interfaces, so adding or removing one fails this.
        /// </summary>
        [Theory]
        [InlineData("ESRI.ArcGIS.SurveyExt", 14)]
        [InlineData("ESRI.ArcGIS.SurveyDataEx", 2)]
        [InlineData("ESRI.ArcGIS.SurveyPkgs", 4)]
        public void EveryEventInterfaceHasAProvider(string assembly, int count) =>
            Assert.Equal(count, EventInterfaces().Count(e => Type.GetType((string)e[0], true).Assembly.GetName().Name == assembly));

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void HandlerIsAdvisedCalledAndUnadvised(string eventInterfaceName)
        {
            var eventInterface = Type.GetType(eventInterfaceName, true);
            var attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            var container = new ConnectionPointContainer();
            // The provider is constructed with the container as its only argument.
            var provider = Activator.CreateInstance(attribute.EventProvider, container);
            Assert.IsAssignableFrom(eventInterface, provider);

            // Only the first declared event is exercised; its name also selects the
            // source-interface method invoked below.
            var ev = eventInterface.GetEvents().First();
            int calls = 0;
            var handler = Handler(ev.EventHandlerType, () => calls++);
            // Point stays null until FindConnectionPoint runs; the asserts below expect adding the
            // handler to have advised a sink that implements the source interface under its GUID.
            ev.AddEventHandler(provider, handler);

            var point = container.Point;
            Assert.NotNull(point);
            Assert.Equal(attribute.SourceInterface.GUID, point.Iid);
            Assert.IsAssignableFrom(attribute.SourceInterface, point.Sink);

            var method = attribute.SourceInterface.GetMethod(ev.Name);
            // Each argument is its type's default, so ref int passes 0 and a reference parameter
            // passes null; the sink must forward the call to the handler exactly once.
            method.Invoke(point.Sink, method.GetParameters().Select(p => Default(p.ParameterType)).ToArray());
            Assert.Equal(1, calls);

            // The last handler removed releases the connection point with Marshal.ReleaseComObject,
            // which accepts only COM objects: the managed stand-in may make it throw after Unadvise.
            var error = Record.Exception(() => ev.RemoveEventHandler(provider, handler));
            Assert.True(error == null || error.GetBaseException() is ArgumentException, error?.ToString());
            // Cookie starts at 41 and Advise pre-increments it, so the first connection gets 42
            // and Cookie holds it; removal must unadvise that cookie once and nothing else.
            Assert.Equal(new[] { point.Cookie }, point.Unadvised);
            Assert.Null(Record.Exception(() => ((IDisposable)provider).Dispose()));
        }

        /// <summary>
        /// The lambda copies the parameters of the delegate's Invoke signature and ignores them,
        /// calling only onCall, so one helper fits any event's handler type.
        /// </summary>
        static Delegate Handler(Type type, Action onCall)
        {
            var parameters = type.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            return Expression.Lambda(type, Expression.Invoke(Expression.Constant(onCall)), parameters).Compile();
        }

        /// <summary>
        /// ByRef types are unwrapped first, because Activator cannot create them; the element type
        /// then gives a boxed zero value or null.
        /// </summary>
        static object Default(Type type)
        {
            if (type.IsByRef) type = type.GetElementType();
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// Each FindConnectionPoint call replaces Point with a new ConnectionPoint for the
        /// requested riid, so Point is the last one requested.
        /// </summary>
        sealed class ConnectionPointContainer : IConnectionPointContainer
        {
            public ConnectionPoint Point;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) =>
                ppCP = Point = new ConnectionPoint { Iid = riid };

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        }

        sealed class ConnectionPoint : IConnectionPoint
        {
            public Guid Iid;
            public object Sink;
            /// <summary>
            /// Starting at 41 makes the first cookie 42, which differs from an unset int.
            /// </summary>
            public int Cookie = 41;
            public readonly List<int> Unadvised = new List<int>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                Sink = pUnkSink;
                pdwCookie = ++Cookie;
            }

            public void Unadvise(int dwCookie) => Unadvised.Add(dwCookie);
            public void GetConnectionInterface(out Guid pIID) => pIID = Iid;
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }
    }
}
