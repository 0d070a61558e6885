namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// 可修改项 电池 充电相关参数
    /// </summary>
    public class EEPROMData_LFI
    {
        /// <summary>
        /// 电池欠压点                      
        /// </summary>
        public byte[] wBatteryVoltUnder { get; set; }

        /// <summary>
        /// 过压关机欠压点			10.0V       
        /// </summary>
        public byte[] wBatteryVoltOverShut { get; set; }

        /// <summary>
        /// 电池低压告警设置点		10.5V       
        /// </summary>
        public byte[] wBatteryVoltLow { get; set; }

        /// <summary>
        /// 电池CV恒定电压充电设置点	14.2V      
        /// </summary>
        public byte[] wBatCVVolt { get; set; }

        /// <summary>
        /// 电池浮充恒定电压设置点13.5V            
        /// </summary>
        public byte[] wBatFloatVolt { get; set; }

        /// <summary>
        /// 市电高压保护点			270V        
        /// </summary>
        public byte[] wMainHighLoss { get; set; }

        /// <summary>
        /// 市电低压保护点			170V        
        /// </summary>
        public byte[] wMainLowLoss { get; set; }

        /// <summary>
        /// 市电频率高保护点		50.5Hz  0   
        /// </summary>
        public byte[] wMainsFreqHighLoss { get; set; }

        /// <summary>
        /// 市电频率低保护点		49.5Hz  0   
        /// </summary>
        public byte[] wMainsFreqLowLoss { get; set; }

        /// <summary>
        /// EE输出电压                  
        /// </summary>
        public byte[] wEEOutputVolt { get; set; }

        /// <summary>
        /// 0:单机 1：并机                    
        /// </summary>
        public byte[] bInverterPS { get; set; }

        /// <summary>
        /// 0:太阳能第一				
        /// 1:市电第一                 
        /// 2:直流第一                 
        /// 3:直流+太阳能第一                 
        /// 4:电池为主，太阳能为主（双主），都是自动切换
        /// </summary>
        public byte[] bOutputPriority { get; set; }

        /// <summary>
        /// 0:投入模式
        /// 1:备电模式
        /// </summary>
        public byte[] bModeSelect { get; set; }

        /// <summary>
        /// 0:先市电后太阳能	
        /// 1:先太阳能后市电	
        /// 2:太阳能和市电一起充
        /// 3:仅太阳能充电
        /// 4 仅市电充电
        /// 5 不充电
        /// </summary>
        public byte[] bChargePriority { get; set; }

        /// <summary>
        /// 0:UescuA
        /// 1:UescuB
        /// 2:UescuC
        /// 3:OPzV
        /// 4:OPzS
        /// 5:XingYuan
        /// </summary>
        public byte[] bBatteryType { get; set; }

        /// <summary>
        ///                         20A
        /// </summary>
        public byte[] bMaxChargeCurr { get; set; }

        /// <summary>
        /// 30A
        /// </summary>
        public byte[] bMaxSolarCurr { get; set; }

        /// <summary>
        /// 30A
        /// </summary>
        public byte[] bMaxACCurr { get; set; }

        /// <summary>
        /// 触发预定功能启动充电0
        /// </summary>
        public byte[] bBeepOnOff { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] bPowerSavingOnOff { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] bOverLoadRestart { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] bOverTempRestart { get; set; }

        /// <summary>
        /// 0:按键设置的背光亮灭 1:一直亮，10秒无操作自动灭，10秒内有操作保持一直亮
        /// </summary>
        public byte[] bLCDBackLighOnOff { get; set; }

        /// <summary>
        /// 市电接入前 10V告警
        /// </summary>
        public byte[] bMIPCutOffWarning { get; set; }

        /// <summary>
        ///                         0
        /// </summary>
        public byte[] bOverLoadBypassEn { get; set; }

        /// <summary>
        /// 故障记录使能           0      
        /// </summary>
        public byte[] bFaultRecord { get; set; }

        /// <summary>
        /// 0                      
        /// </summary>
        public byte[] bCHGStage { get; set; }

        /// <summary>
        /// 10			给容量低的电池进行充足电            
        /// </summary>
        public byte[] wCHGCVTimer { get; set; }

        /// <summary>
        /// 0			采集数据记录开机使能        
        /// </summary>
        public byte[] bDATALOGPOPEn { get; set; }

        /// <summary>
        /// 0                          
        /// </summary>
        public byte[] bEqEna { get; set; }

        /// <summary>
        /// 0    14.6V          
        /// </summary>
        public byte[] wEqVolt { get; set; }

        /// <summary>
        /// 0          
        /// </summary>
        public byte[] wEqTime { get; set; }

        /// <summary>
        /// 0     45            
        /// </summary>
        public byte[] wEqOutTime { get; set; }

        /// <summary>
        /// 0		1          
        /// </summary>
        public byte[] wEqInterval { get; set; }

        /// <summary>
        /// 0			0:MPPTCHG固定输出，跟踪最大	
        /// </summary>
        public byte[] wMPPTCHG { get; set; }

        /// <summary>
        /// Raw bytes for this reserved slot; it has no documented meaning, but its byte[] must stay
        /// in the sequence so later fields keep their positions.
        /// </summary>
        public byte[] wEE2Reseverd14 { get; set; }

        /// <summary>
        /// Reserved slot kept only to hold the layout; leave it in place even though nothing reads
        /// a meaning from it.
        /// </summary>
        public byte[] wEE2Reseverd15 { get; set; }

        /// <summary>
        /// Reserved slot; removing or reordering it would shift every field declared after it.
        /// </summary>
        public byte[] wEE2Reseverd16 { get; set; }

        /// <summary>
        /// Reserved slot kept for layout; its contents are carried as raw bytes.
        /// </summary>
        public byte[] wEE2Reseverd17 { get; set; }

        /// <summary>
        /// Reserved slot kept for layout; its contents are carried as raw bytes.
        /// </summary>
        public byte[] wEE2Reseverd18 { get; set; }

        /// <summary>
        /// Reserved slot kept for layout; the next field follows it directly.
        /// </summary>
        public byte[] wEE2Reseverd19 { get; set; }

        /// <summary>
        /// Fault code stored with the settings; raw bytes, not decoded by this class.
        /// </summary>
        public byte[] bEEFauldCode { get; set; }

        /// <summary>
        /// 0:旁路模式					
        /// 1:市电模式
        /// </summary>
        public byte[] bEEPvMode { get; set; }

        /// <summary>
        /// Load apparent power stored alongside the settings; the scaling is not defined here, so
        /// convert it where the frame is parsed.
        /// </summary>
        public byte[] bEELoadVA { get; set; }

        /// <summary>
        /// Load active power stored alongside the settings; raw bytes with no scaling in this
        /// class.
        /// </summary>
        public byte[] bEELoadWatt { get; set; }

        /// <summary>
        /// Inverter power held as raw bytes; unit and scale are applied by the code that reads it.
        /// </summary>
        public byte[] bEEInvWatt { get; set; }

        /// <summary>
        /// Bus voltage held as raw bytes; no scaling is applied in this model.
        /// </summary>
        public byte[] bEEBusVolt { get; set; }

        /// <summary>
        /// Battery voltage held as raw bytes, separate from the wBattery* setpoints above.
        /// </summary>
        public byte[] bEEBatVolt { get; set; }

        /// <summary>
        /// Line voltage held as raw bytes; no scaling is applied in this model.
        /// </summary>
        public byte[] bEELineVolt { get; set; }

        /// <summary>
        /// Line frequency held as raw bytes; the frequency setpoints above are separate fields.
        /// </summary>
        public byte[] bEELineFreq { get; set; }

        /// <summary>
        /// Inverter voltage held as raw bytes; no scaling is applied in this model.
        /// </summary>
        public byte[] bEEInvVolt { get; set; }

        /// <summary>
        /// Inverter frequency held as raw bytes; no scaling is applied in this model.
        /// </summary>
        public byte[] bEEInvFreq { get; set; }

        /// <summary>
        /// Output current held as raw bytes; no scaling is applied in this model.
        /// </summary>
        public byte[] bEEOPCurr { get; set; }

        /// <summary>
        /// Maximum temperature held as raw bytes; sign and unit are not defined in this class.
        /// </summary>
        public byte[] bEEMaxTemperature { get; set; }

        /// <summary>
        /// Status code held as raw bytes; its meaning is not decoded here.
        /// </summary>
        public byte[] bEEStatusCode { get; set; }

        /// <summary>
        /// 11
        /// </summary>
        public byte[] wBatVoltBackToUtility { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wEEOutputMode { get; set; }

        /// <summary>
        /// 1
        /// </summary>
        public byte[] wMenuRtnDftPageEn { get; set; }

        /// <summary>
        /// 13
        /// </summary>
        public byte[] wBatVoltBackToBat { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wSysSCCOKCondition { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wSolarPowerBalance { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wModBusAddr { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wLineWaitSec { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd22 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd23 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd24 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd25 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd26 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd27 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd28 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd29 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd30 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd31 { get; set; }

        /// <summary>
        /// 0  为了达到偶数业务            
        /// </summary>
        public byte[] wEE2Reseverd32 { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wFlag { get; set; }

        /// <summary>
        /// 0
        /// </summary>
        public byte[] wEECheckSum2 { get; set; }
    }
}
