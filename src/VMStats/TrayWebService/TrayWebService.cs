using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace VMStats.TrayWebService {
	[GeneratedCodeAttribute( "System.ServiceModel", "3.0.0.0" )]
	[ServiceContractAttribute( Namespace = "http://webservice.server.torvara.com/", ConfigurationName = "TrayWebService.TrayWebService" )]
	public interface TrayWebService {

		// CODEGEN: Generating message contract since the operation getStatistic is neither RPC nor document wrapped.
		[OperationContractAttribute( Action = "", ReplyAction = "*" )]
		[ServiceKnownTypeAttribute( typeof( connectionDependentStatisticDto ) )]
		[ServiceKnownTypeAttribute( typeof( typedObject ) )]
		[XmlSerializerFormatAttribute()]
		[return: MessageParameterAttribute( Name = "return" )]
		getStatisticResponse getStatistic( getStatisticRequest request );

		// CODEGEN: Generating message contract since the operation getTicket is neither RPC nor document wrapped.
		[OperationContractAttribute( Action = "", ReplyAction = "*" )]
		[ServiceKnownTypeAttribute( typeof( connectionDependentStatisticDto ) )]
		[ServiceKnownTypeAttribute( typeof( typedObject ) )]
		[XmlSerializerFormatAttribute()]
		[return: MessageParameterAttribute( Name = "return" )]
		getTicketResponse getTicket( getTicketRequest request );
	}
}
