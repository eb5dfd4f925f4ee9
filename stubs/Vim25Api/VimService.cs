// STAND-IN: not the vSphere SDK. A small replacement for the SDK's generated client proxy
// (namespace Vim25Api), which no package registry serves. It speaks the vim25 SOAP protocol
// (namespace urn:vim25) with only the calls and data types that VimUtils.VimConnector uses,
// and keeps the session cookie between calls. Written from its callers.
using System.Net;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Vim25Api {
	/// <summary>
	/// A SOAP client for the vim25 protocol on SoapHttpClientProtocol: each method sends one
	/// document-literal call through Invoke and casts the first result, and the cookie container
	/// made in the constructor carries the session cookie from Login to the later calls.
	/// </summary>
	[WebServiceBinding( Name = "VimBinding", Namespace = "urn:vim25" )]
	[XmlInclude( typeof( TraversalSpec ) )]
	[XmlInclude( typeof( ManagedObjectReference ) )]
	[XmlInclude( typeof( ArrayOfManagedObjectReference ) )]
	[XmlInclude( typeof( ArrayOfPerfCounterInfo ) )]
	[XmlInclude( typeof( VirtualMachinePowerState ) )]
	[XmlInclude( typeof( PerfEntityMetric ) )]
	[XmlInclude( typeof( PerfMetricIntSeries ) )]
	public class VimService : SoapHttpClientProtocol {
		private const string ACTION = "urn:vim25/5.0";

		public VimService() {
			CookieContainer = new CookieContainer();
		}

		[SoapDocumentMethod( ACTION, RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
		[return: XmlElement( "returnval" )]
		public ServiceContent RetrieveServiceContent( ManagedObjectReference _this ) {
			return (ServiceContent)Invoke( "RetrieveServiceContent", new object[] { _this } )[0];
		}

		[SoapDocumentMethod( ACTION, RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
		[return: XmlElement( "returnval" )]
		public UserSession Login( ManagedObjectReference _this, string userName, string password ) {
			return (UserSession)Invoke( "Login", new object[] { _this, userName, password } )[0];
		}

		[SoapDocumentMethod( ACTION, RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
		public void Logout( ManagedObjectReference _this ) {
			Invoke( "Logout", new object[] { _this } );
		}

		[SoapDocumentMethod( ACTION, RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
		[return: XmlElement( "returnval" )]
		public ObjectContent[] RetrieveProperties( ManagedObjectReference _this, [XmlElement( "specSet" )] PropertyFilterSpec[] specSet ) {
			return (ObjectContent[])Invoke( "RetrieveProperties", new object[] { _this, specSet } )[0];
		}

		[SoapDocumentMethod( ACTION, RequestNamespace = "urn:vim25", ResponseNamespace = "urn:vim25", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
		[return: XmlElement( "returnval" )]
		public PerfEntityMetricBase[] QueryPerf( ManagedObjectReference _this, [XmlElement( "querySpec" )] PerfQuerySpec[] querySpec ) {
			return (PerfEntityMetricBase[])Invoke( "QueryPerf", new object[] { _this, querySpec } )[0];
		}
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ManagedObjectReference {
		[XmlAttribute] public string type;
		[XmlText] public string Value;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ArrayOfManagedObjectReference {
		[XmlElement( "ManagedObjectReference" )] public ManagedObjectReference[] ManagedObjectReference;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ServiceContent {
		public ManagedObjectReference rootFolder;
		public ManagedObjectReference propertyCollector;
		public ManagedObjectReference sessionManager;
		public ManagedObjectReference perfManager;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class UserSession {
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PropertyFilterSpec {
		[XmlElement( "propSet" )] public PropertySpec[] propSet;
		[XmlElement( "objectSet" )] public ObjectSpec[] objectSet;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PropertySpec {
		public string type;
		public bool all;
		[XmlElement( "pathSet" )] public string[] pathSet;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ObjectSpec {
		public ManagedObjectReference obj;
		public bool skip;
		[XmlElement( "selectSet" )] public SelectionSpec[] selectSet;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class SelectionSpec {
		public string name;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class TraversalSpec : SelectionSpec {
		public string type;
		public string path;
		public bool skip;
		[XmlElement( "selectSet" )] public SelectionSpec[] selectSet;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ObjectContent {
		public ManagedObjectReference obj;
		[XmlElement( "propSet" )] public DynamicProperty[] propSet;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class DynamicProperty {
		public string name;
		public object val;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public enum VirtualMachinePowerState {
		poweredOff,
		poweredOn,
		suspended,
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ArrayOfPerfCounterInfo {
		[XmlElement( "PerfCounterInfo" )] public PerfCounterInfo[] PerfCounterInfo;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfCounterInfo {
		public int key;
		public ElementDescription nameInfo;
		public ElementDescription groupInfo;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class ElementDescription {
		public string key;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfQuerySpec {
		public ManagedObjectReference entity;
		public int maxSample;
		[XmlElement( "metricId" )] public PerfMetricId[] metricId;
		public int intervalId;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfMetricId {
		public int counterId;
		public string instance;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfEntityMetricBase {
		public ManagedObjectReference entity;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfEntityMetric : PerfEntityMetricBase {
		[XmlElement( "value" )] public PerfMetricSeries[] value;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfMetricSeries {
		public PerfMetricId id;
	}

	[XmlType( Namespace = "urn:vim25" )]
	public class PerfMetricIntSeries : PerfMetricSeries {
		[XmlElement( "value" )] public long[] value;
	}

	/// <summary>Named by VimUtils' event args; nothing here fills it.</summary>
	[XmlType( Namespace = "urn:vim25" )]
	public class UpdateSet {
	}

	/// <summary>Named by VimUtils' event args; nothing here fills it.</summary>
	[XmlType( Namespace = "urn:vim25" )]
	public class PropertyFilterUpdate {
	}
}
