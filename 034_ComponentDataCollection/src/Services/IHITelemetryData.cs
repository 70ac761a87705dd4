/*
 * Declares the read-only string fields of an internal telemetry record, with missing-XML-comment
 * warnings (CS1591) switched off for it.
 */
#pragma warning disable 1591

namespace Component.DataCollection.Services
{
	internal interface IHITelemetryData
	{
		string TaltalinDocumentType { get; }
		string PayloadType { get; }
		string DocumentVersion { get; }
		string ProductSource { get; }
		string ClientID { get; }
		string ProductSourceVersion { get; }
		string OrganizationID { get; }
		string APIVersion { get; }
	}
}
