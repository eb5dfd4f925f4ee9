using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VMStats.TrayWebService {
	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class typedObject {
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class connectionDependentStatisticDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string connectionStatus;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class webServiceStatisticDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public bool isUserLogin;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public virtualEnvironmentWSStatisticDto virtualEnvironmentDto;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public capacityViewDto capacityView;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public rightsizerWebServiceStatisticDto rightsizerDto;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public wastefinderWebServiceStatisticDto wastefinderDto;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class virtualEnvironmentWSStatisticDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public int dataCenters, clusters, hosts, dataStores, resourcePools, powerOnVms, powerOffVms, cpuSockets, cpuCores, virtualCpuNumber;
		/// <summary>Texts such as "24.5 GHz" and "64 GB".</summary>
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string totalCPUHz, totalMemoryBytes, totalStorageBytes, virtualCPUHz, virtualMemoryBytes, virtualStorageBytes;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class capacityViewDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public performanceProblemsDto performanceProblems;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public overAllocatedResourcesDto overAllocatedResources;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public availableCapacityDto availableCapacity;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class performanceProblemsDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public int vmsWithInsufficientCPU, vmsWithInsufficientMemory, vmsWithInsufficientStorage, vmsWithHighDiskIoLatency;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class overAllocatedResourcesDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public int vmsWithExcessiveCPU, vmsWithExcessiveMemory, vmsWithExcessiveStorage;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class availableCapacityDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public int vmsMayBeAdded;
		/// <summary>A fraction: 0.25 is 25%.</summary>
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public double growthRemaining;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class rightsizerWebServiceStatisticDto : connectionDependentStatisticDto {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string costCurrency;
		/// <summary>Cents.</summary>
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public long money;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public int vmCount;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string cpu, mem, ds;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class wastefinderWebServiceStatisticDto : connectionDependentStatisticDto {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string costCurrency;
		/// <summary>Cents.</summary>
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public long wastedMoneySaves, zombieMoneySaves;
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string wastedStorage, abandonedVMs, poweredOffVMs, templates, snaphots, idleZombieVMs;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class ticketDto : typedObject {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string guid;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class getStatisticBody {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string login, password;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class getStatisticResponseBody {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public webServiceStatisticDto @return;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class getTicketBody {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public string login, password, location;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[XmlTypeAttribute( Namespace = "http://webservice.server.torvara.com/" )]
	public partial class getTicketResponseBody {
		[XmlElementAttribute( Form = XmlSchemaForm.Unqualified )]
		public ticketDto @return;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[MessageContractAttribute( IsWrapped = false )]
	public partial class getStatisticRequest {
		[MessageBodyMemberAttribute( Name = "getStatistic", Namespace = "http://webservice.server.torvara.com/", Order = 0 )]
		[XmlElementAttribute( ElementName = "getStatistic", Namespace = "http://webservice.server.torvara.com/" )]
		public getStatisticBody body;

		public getStatisticRequest() {
		}

		public getStatisticRequest( getStatisticBody body ) {
			this.body = body;
		}
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[MessageContractAttribute( IsWrapped = false )]
	public partial class getStatisticResponse {
		[MessageBodyMemberAttribute( Name = "getStatisticResponse", Namespace = "http://webservice.server.torvara.com/", Order = 0 )]
		[XmlElementAttribute( ElementName = "getStatisticResponse", Namespace = "http://webservice.server.torvara.com/" )]
		public getStatisticResponseBody body;
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[MessageContractAttribute( IsWrapped = false )]
	public partial class getTicketRequest {
		[MessageBodyMemberAttribute( Name = "getTicket", Namespace = "http://webservice.server.torvara.com/", Order = 0 )]
		[XmlElementAttribute( ElementName = "getTicket", Namespace = "http://webservice.server.torvara.com/" )]
		public getTicketBody body;

		public getTicketRequest() {
		}

		public getTicketRequest( getTicketBody body ) {
			this.body = body;
		}
	}

	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[MessageContractAttribute( IsWrapped = false )]
	public partial class getTicketResponse {
		[MessageBodyMemberAttribute( Name = "getTicketResponse", Namespace = "http://webservice.server.torvara.com/", Order = 0 )]
		[XmlElementAttribute( ElementName = "getTicketResponse", Namespace = "http://webservice.server.torvara.com/" )]
		public getTicketResponseBody body;
	}

	/// <summary>
	/// The client of the appliance's web service, built in code on BasicHttpBinding.
	/// </summary>
	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	public partial class TrayWebServiceClient : ClientBase<TrayWebService>, TrayWebService {
		public TrayWebServiceClient( string address )
			: base( new BasicHttpBinding( address.StartsWith( "https" ) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None ), new EndpointAddress( address ) ) {
		}

		getStatisticResponse TrayWebService.getStatistic( getStatisticRequest request ) {
			return Channel.getStatistic( request );
		}

		getTicketResponse TrayWebService.getTicket( getTicketRequest request ) {
			return Channel.getTicket( request );
		}
	}
}
