/*
 * Runs the calibration or bias action named by a trigger id and reports whether the id was
 * recognised. The id is upper-cased with the invariant culture, so "calibrateTcxo" and
 * "CALIBRATETCXO" reach the same case, and a null id throws before any comparison. Each case calls
 * one static routine with the tier. The result only says that the id matched, not that the routine
 * succeeded.
 */
using System;

using Types;

namespace Tiers.CalTmaPrinefen
{
    static class CalTmaPrinefenTrigger
    {
        public static bool ExecuteByTriggerId(string triggerId, ICalTier tier)
        {
            bool result = true;
            switch (triggerId.ToUpperInvariant())
            {
                case "CALIBRATETCXO":                                                          //TCXO
                    CalTcxoVcoModDeviation.CalibrateTCXO(tier);                                //TCXO
                    break;
                case "CALIBRATEVCOMODDEVIATION":                                               // VCOMODDEVIATION Cal
                    CalTcxoVcoModDeviation.CalibrateVCOModDeviation(tier);                     // VCOMODDEVIATION Cal
                    break;
                case "CALIBRATEAD6521VOLTREF":                                                //AD6521
                    CalAD6521.CalibrateAD6521VoltageRef(tier);                                //AD6521
                    break;
                case "CALIBRATERECEIVER":                                                     //RECEIVER
                    CalReceiver.CalibrateReceiver(tier);                                      //RECEIVER
                    break;
                case "CALIBRATEMUTE":                                                             //Mute/RSSI
                    CalMute.CalibrateMute(tier, 0.0);                                             //Mute/RSSI
                    break;
                case "SETTXDRIVERBIASLIMIT":
                    CalTxDriverBiasLimit.SetStandbyCurrent(tier);
                    break;
                case "SETBIAS1STANDBYCURRENT":
                    // The two final-bias triggers share one routine and differ only in the number
                    // 1 or 2; the portable variant is reached only with 1.
                    CalFinalBias.SetStandbyCurrent(tier, 1);
                    break;
                case "SETBIAS2STANDBYCURRENT":
                    CalFinalBias.SetStandbyCurrent(tier, 2);
                    break;
                case "SETPORBIAS1STANDBYCURRENT":
                    CalPortableFinalBias.SetStandbyCurrent(tier, 1);
                    break;
                case "CALIBRATEMOVESENSE":
                    CalMoveSense.PerformPortableMoveSenseTest(tier);
                    break;
                default:
                    // An unknown id causes no side effect and returns false.
                    result = false;
                    break;
            }
            return result;
        }
    }
}
