namespace Evtaren.G8FAS.Proxy.Validation.GSValidationService {
    using System.Runtime.Serialization;
    using System;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSValidationService.IValidationService")]
    public interface IValidationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateIncomeFlights", ReplyAction="http://tempuri.org/IValidationService/ValidateIncomeFlightsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateIncomeFlightsSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateIncomeFlightsReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateIncomeFlights(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateOutcomeFlights", ReplyAction="http://tempuri.org/IValidationService/ValidateOutcomeFlightsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateOutcomeFlightsReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateOutcomeFlightsSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateOutcomeFlights(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateULDTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateULDTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDTypesReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDTypesSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateULDTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateAirlines", ReplyAction="http://tempuri.org/IValidationService/ValidateAirlinesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateAirlinesSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateAirlinesReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateAirlines(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateMHSLocation", ReplyAction="http://tempuri.org/IValidationService/ValidateMHSLocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateMHSLocationSenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateMHSLocationReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateMHSLocation(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateMHSIntroductionPoint", ReplyAction="http://tempuri.org/IValidationService/ValidateMHSIntroductionPointResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateMHSIntroductionPointReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateMHSIntroductionPointSenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateMHSIntroductionPoint(out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateULDID", ReplyAction="http://tempuri.org/IValidationService/ValidateULDIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDIDReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDIDSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateULDID(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateULDCategory", ReplyAction="http://tempuri.org/IValidationService/ValidateULDCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDCategorySenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDCategoryReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateULDCategory(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateULDStatus", ReplyAction="http://tempuri.org/IValidationService/ValidateULDStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDStatusReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDStatusSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateULDStatus(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateULDAirlines", ReplyAction="http://tempuri.org/IValidationService/ValidateULDAirlinesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDAirlinesReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateULDAirlinesSenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateULDAirlines(out string stringStatus, out string[] stringOutputResult, string stringAirline, string stringFlights, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCurrencies", ReplyAction="http://tempuri.org/IValidationService/ValidateCurrenciesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCurrenciesReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCurrenciesSenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateCurrencies(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidatePaymentTypes", ReplyAction="http://tempuri.org/IValidationService/ValidatePaymentTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidatePaymentTypesSenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidatePaymentTypesReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidatePaymentTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSalesmenR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateSalesmenR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSalesmenR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSalesmenR1V1ReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateSalesmenR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCountries", ReplyAction="http://tempuri.org/IValidationService/ValidateCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCountriesReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCountriesSenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateCountries(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCustomerTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateCustomerTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCustomerTypesSenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCustomerTypesReceiverFault" +
            "DetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateCustomerTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServicePoints", ReplyAction="http://tempuri.org/IValidationService/ValidateServicePointsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServicePointsReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServicePointsSenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateServicePoints(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateZones", ReplyAction="http://tempuri.org/IValidationService/ValidateZonesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateZonesReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateZonesSenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateZones(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateZoneTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateZoneTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateZoneTypesSenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateZoneTypesReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateZoneTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateDistributionCenters", ReplyAction="http://tempuri.org/IValidationService/ValidateDistributionCentersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateDistributionCenters" +
            "SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateDistributionCenters" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateDistributionCenters(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateStockCodes", ReplyAction="http://tempuri.org/IValidationService/ValidateStockCodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateStockCodesReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateStockCodesSenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateStockCodes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocations", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationsReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationsSenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateUnit_of_Measurements", ReplyAction="http://tempuri.org/IValidationService/ValidateUnit_of_MeasurementsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateUnit_of_MeasurementsRece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateUnit_of_MeasurementsSend" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateUnit_of_Measurements(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSalesLocations", ReplyAction="http://tempuri.org/IValidationService/ValidateSalesLocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSalesLocationsReceiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSalesLocationsSenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSuppliers", ReplyAction="http://tempuri.org/IValidationService/ValidateSuppliersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSuppliersReceive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSuppliersSenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateSuppliers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateOwners", ReplyAction="http://tempuri.org/IValidationService/ValidateOwnersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateOwnersSenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateOwnersReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateOwners(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServiceProviders", ReplyAction="http://tempuri.org/IValidationService/ValidateServiceProvidersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServiceProvide" +
            "rsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServiceProvide" +
            "rsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateServiceProviders(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCustomers", ReplyAction="http://tempuri.org/IValidationService/ValidateCustomersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCustomersReceive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCustomersSenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateCustomers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTransTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateTransTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTransTypesReceive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTransTypesSenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateTransTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateQtyTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateQtyTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateQtyTypesSenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateQtyTypesReceive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateQtyTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidatePackingFormats", ReplyAction="http://tempuri.org/IValidationService/ValidatePackingFormatsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidatePackingFormatsSe" +
            "nderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidatePackingFormatsRe" +
            "ceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidatePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSupplierTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateSupplierTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSupplierTypesSen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSupplierTypesRec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateSupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocationCategories", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationCategoriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationCategor" +
            "iesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationCategor" +
            "iesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateLocationCategories(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocationTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationTypes" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationTypesSe" +
            "nderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateLocationTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateRevisions", ReplyAction="http://tempuri.org/IValidationService/ValidateRevisionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateRevisionsReceiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateRevisionsSender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateRevisions(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateProductTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateProductTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateProductTypesRecei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateProductTypesSende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateProductTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateItems", ReplyAction="http://tempuri.org/IValidationService/ValidateItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateItemsSenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateItemsReceiverFault" +
            "DetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateItems(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServiceProviderTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateServiceProviderTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServiceProvi" +
            "derTypesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServiceProvi" +
            "derTypesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateServiceProviderTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCustomerGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateCustomerGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCustomerGroupsS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCustomerGroupsR" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateCustomerGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocationGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationGroupsSe" +
            "nderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateLocationGroupsRe" +
            "ceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateLocationGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSupplierGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateSupplierGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSupplierGroupsS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateSupplierGroupsR" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateSupplierGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateWareHouseGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateWareHouseGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateWareHouseGroupsS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateWareHouseGroupsR" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateWareHouseGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateConsigneeGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateConsigneeGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateConsigneeGroupsS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateConsigneeGroupsR" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateConsigneeGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateProductGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateProductGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateProductGroupsRe" +
            "ceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateProductGroupsSe" +
            "nderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateProductGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateStockOutMethods", ReplyAction="http://tempuri.org/IValidationService/ValidateStockOutMethodsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateStockOutMeth" +
            "odsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateStockOutMeth" +
            "odsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateStockOutMethods(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTrans_Status", ReplyAction="http://tempuri.org/IValidationService/ValidateTrans_StatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTrans_StatusRec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTrans_StatusSen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateTrans_Status(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateDepartments", ReplyAction="http://tempuri.org/IValidationService/ValidateDepartmentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateDepartmentsSend" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateDepartmentsRece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateDepartments(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCountryLocations", ReplyAction="http://tempuri.org/IValidationService/ValidateCountryLocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCountryLocations" +
            "SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateCountryLocations" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateCountryLocations(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateContracts", ReplyAction="http://tempuri.org/IValidationService/ValidateContractsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateContractsSender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateContractsRecei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateContracts(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServices", ReplyAction="http://tempuri.org/IValidationService/ValidateServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServicesRece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateServicesSende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateServices(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTaxType", ReplyAction="http://tempuri.org/IValidationService/ValidateTaxTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTaxTypeReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTaxTypeSenderFa" +
            "ultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateTaxType(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTerms", ReplyAction="http://tempuri.org/IValidationService/ValidateTermsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTermsReceiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateTermsSender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateTerms(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateBellingMethod", ReplyAction="http://tempuri.org/IValidationService/ValidateBellingMethodResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateBellingMethodS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateBellingMethodR" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string ValidateBellingMethod(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSLCurrencyR1V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveSLCurrencyR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSLCurrencyR1V1" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSLCurrencyR1V1Se" +
            "nderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveSLCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, string stringGL_ID, string stringSLID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCurrency", ReplyAction="http://tempuri.org/IValidationService/RetrieveCurrencyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCurrencySender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCurrencyRecei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveCurrency(out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrate", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateSenderFa" +
            "ultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateReceive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveExrate(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrateR1V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateR1V1Rece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateR1V1Send" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveExrateR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1" +
            "V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1" +
            "V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveExrateWthIDR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrencyID, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateExrateFlagR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateExrateFlagR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateExrateFlagR1V1" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateExrateFlagR1V1S" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        bool ValidateExrateFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string stringCurrencyID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/GetPOUnitPriceR1V1", ReplyAction="http://tempuri.org/IValidationService/GetPOUnitPriceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/GetPOUnitPriceR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/GetPOUnitPriceR1V1Sender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string GetPOUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCurrencyNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveCurrencyNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCurrencyNam" +
            "esSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCurrencyNam" +
            "esReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveCurrencyNames(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrievePaymentTypesNames", ReplyAction="http://tempuri.org/IValidationService/RetrievePaymentTypesNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrievePaymentTypesN" +
            "amesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrievePaymentTypesN" +
            "amesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrievePaymentTypesNames(out string stringStatus, out string[] stringOutputResult, string stringPaymentType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCountriesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveCountriesNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCountriesNa" +
            "mesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCountriesNa" +
            "mesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveCountriesNames(out string stringStatus, out string[] stringOutputResult, string stringCountry_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCustomerTypesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveCustomerTypesNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCustomerTypes" +
            "NamesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCustomerTypes" +
            "NamesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveCustomerTypesNames(out string stringStatus, out string[] stringOutputResult, string stringCustomerType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveZonesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveZonesNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveZonesNamesR" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveZonesNamesS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveZonesNames(out string stringStatus, out string[] stringOutputResult, string stringZone_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveZoneTypesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveZoneTypesNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveZoneTypesN" +
            "amesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveZoneTypesN" +
            "amesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveZoneTypesNames(out string stringStatus, out string[] stringOutputResult, string stringZoneType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveWareHouseNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveWareHouseNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveWareHouseName" +
            "sReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveWareHouseName" +
            "sSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveWareHouseNames(out string stringStatus, out string[] stringOutputResult, string stringWareHouse_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCustomers", ReplyAction="http://tempuri.org/IValidationService/RetrieveCustomersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCustomersRece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveCustomersSende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveCustomers(out string stringStatus, out string[] stringOutputResult, string stringCustomer_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveStockCodes", ReplyAction="http://tempuri.org/IValidationService/RetrieveStockCodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveStockCodesRec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveStockCodesSen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveStockCodes(out string stringStatus, out string[] stringOutputResult, string stringStockCode_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveLocations", ReplyAction="http://tempuri.org/IValidationService/RetrieveLocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveLocationsReceiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveLocationsSende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveLocations(out string stringStatus, out string[] stringOutputResult, string stringLocation_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveUnit_of_measurement", ReplyAction="http://tempuri.org/IValidationService/RetrieveUnit_of_measurementResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveUnit_of_measurem" +
            "entSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveUnit_of_measurem" +
            "entReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveUnit_of_measurement(out string stringStatus, out string[] stringOutputResult, string stringUnitOfMeasurement_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSalesLocations", ReplyAction="http://tempuri.org/IValidationService/RetrieveSalesLocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSalesLocationsRecei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSalesLocationsSend" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringSalesLoc_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSuppliers", ReplyAction="http://tempuri.org/IValidationService/RetrieveSuppliersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSuppliersReceive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSuppliersSender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveSuppliers(out string stringStatus, out string[] stringOutputResult, string stringSupplier_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveConsignees", ReplyAction="http://tempuri.org/IValidationService/RetrieveConsigneesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveConsigneesRec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveConsigneesSen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveConsignees(out string stringStatus, out string[] stringOutputResult, string stringConsignee_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveServiceProviders", ReplyAction="http://tempuri.org/IValidationService/RetrieveServiceProvidersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveServiceProvid" +
            "ersReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveServiceProvid" +
            "ersSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveServiceProviders(out string stringStatus, out string[] stringOutputResult, string StrigServiceProvider_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveServicePoints", ReplyAction="http://tempuri.org/IValidationService/RetrieveServicePointsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveServicePoints" +
            "SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveServicePoints" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveServicePoints(out string stringStatus, out string[] stringOutputResult, string stringServicePoint_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrievePackingFormats", ReplyAction="http://tempuri.org/IValidationService/RetrievePackingFormatsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrievePackingF" +
            "ormatsReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrievePackingF" +
            "ormatsSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrievePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringPackingFormat_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveProducts", ReplyAction="http://tempuri.org/IValidationService/RetrieveProductsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveProductsRec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveProductsSen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveProducts(out string stringStatus, out string[] stringOutputResult, string stringRetrieveProducts_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveProductTypes", ReplyAction="http://tempuri.org/IValidationService/RetrieveProductTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveProductTypesRe" +
            "ceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveProductTypesSe" +
            "nderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveProductTypes(out string stringStatus, out string[] stringOutputResult, string stringProductType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveLoactionCategories", ReplyAction="http://tempuri.org/IValidationService/RetrieveLoactionCategoriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveLoactionCatego" +
            "riesReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveLoactionCatego" +
            "riesSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveLoactionCategories(out string stringStatus, out string[] stringOutputResult, string StringLocationCtgy_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveRevisions", ReplyAction="http://tempuri.org/IValidationService/RetrieveRevisionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveRevisionsSend" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveRevisionsRece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveRevisions(out string stringStatus, out string[] stringOutputResult, string stringRevision_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrievesupplierTypes", ReplyAction="http://tempuri.org/IValidationService/RetrievesupplierTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrievesupplierTypesRe" +
            "ceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrievesupplierTypesS" +
            "enderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrievesupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringSupplierType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateGLCodeR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateGLCodeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/ValidateGLCodeR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/ValidateGLCodeR1V1Sende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        System.Data.DataSet ValidateGLCodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1V5", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1V5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1" +
            "V5ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateWthIDR1" +
            "V5SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveExrateWthIDR1V5(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringID, string stringCurrencyID, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrateR2V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateR2V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateR2V1Send" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveExrateR2V1Rec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveExrateR2V1(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSingleExrateR1V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveSingleExrateR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.SenderFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSingleExrateR1" +
            "V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.Validation.GSValidationService.ReceiverFaultDetail), Action="http://tempuri.org/IValidationService/RetrieveSingleExrateR1" +
            "V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Validation")]
        string RetrieveSingleExrateR1V1(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringFromCurrency, string stringToCurrency, string stringDate, string stringID, string stringTaxCurrency, string[] stringInfo);
    }
}
