/*
 * Converts an integer colour temperature in Kelvin into an opaque RGBA colour. One node class does
 * the work: Update clamps the input, divides it by a scale, and then picks one of two formulas for
 * each channel, depending on a threshold. The tuning constants live in static slot fields that are
 * read at the start of each Update. Per instance, the class keeps the last scaled temperature, the
 * last output colour and a nested state object for the cool branch. Instances come from Create or
 * CreateDefault, after which Update is called repeatedly; in an immutable context, any call that
 * changes state returns a fresh copy, so callers must keep the returned instance.
 */
namespace _VL_Addons_Color_.Color.RGBA
{
    #pragma warning disable 169, 67, 649, 693, 765, 108, 114, 1591
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Node object whose fields Temp, the colour slot and the if-state hold what the last Update
    /// produced. The static slots are shared by every instance, so changing one affects all of
    /// them.
    /// </summary>
    [VL.Core.CompilerServices.NameAttribute("FromKelvin")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId=46570, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="TTMnNZ5mIdwE6zjcM2z8CO", Name="FromKelvin")]
    [System.SerializableAttribute()]
    public sealed class FromKelvin_TTKrLG5aNkjL4hbkY2d6PH : VL.Core.PatchedObject<FromKelvin_TTKrLG5aNkjL4hbkY2d6PH>, System.IDisposable
    {
        /// <summary>
        /// Builds an instance for a node. It tags the context with this definition's ids, gives the
        /// object a new identity, and lets __Create__ set the colour slot to the default colour and
        /// Temp to 0.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="EX5Frc0JXNKM2zraM56qxt", Name="Create")]
        public static FromKelvin_TTKrLG5aNkjL4hbkY2d6PH Create(VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("ImqCYlVJr2bLdFviacdy5C", "TTMnNZ5mIdwE6zjcM2z8CO");
            var result = new FromKelvin_TTKrLG5aNkjL4hbkY2d6PH(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        /// <summary>
        /// Builds a default instance under the current root context. A thread-static field marks
        /// the instance under construction, so a nested CreateDefault on the same thread reports
        /// recursion instead of recursing. The finally block clears the marker even when
        /// construction throws.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
        public static FromKelvin_TTKrLG5aNkjL4hbkY2d6PH CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            else
            {
                try
                {
                    return (__instanceBeingConstructed__ = new FromKelvin_TTKrLG5aNkjL4hbkY2d6PH(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("ImqCYlVJr2bLdFviacdy5C", "TTMnNZ5mIdwE6zjcM2z8CO"),VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
                }
                finally
                {
                    __instanceBeingConstructed__ = null;
                }
            }
        }
        
        /// <summary>
        /// Computes the colour for Input_In and returns the instance carrying the updated state.
        /// Example, Input_In 6500: the clamped value stays 6500 and the temperature is 65.0, which
        /// is below 66, so the cool branch runs. It gives red 1 and green (99.4708025861·Ln 65 −
        /// 161.1195681661)/255 ≈ 0.9965. Since 65 is not below 19, blue is (138.5177312231·Ln 55 −
        /// 305.0447927307)/255 ≈ 0.9806.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="BoXATwC0ivgOjkNirBz0Qg", Name="Update")]
        public FromKelvin_TTKrLG5aNkjL4hbkY2d6PH Update(int Input_In, out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            var Node_Context = base.__GetContext__();
            // Constants are copied from the static fields into locals once per call, so every step
            // of this call sees the same values.
            var minKelvin = __slot_FCIfxeCk8JsNDZCYVQuEkW;
            var maxKelvin = __slot_MljMqsZYsb6NAgdi9wSvZQ;
            var scale = __slot_VbYyurW740jOfJtUmrgR8O;
            var threshold = __slot_ClKPkUALRvBMMxCr4Mnz42;
            var warmRedFactor = __slot_OJ79nZCxkc2LPWGvwIcjv9;
            var warmRedOffset = __slot_HFVRXFBKCksNz9SR2IyJEZ;
            var warmRedExponent = __slot_AR0VuuutnUfM6Bg33q9Hkh;
            var warmRedDivisor = __slot_DI4loX2prQHMbj8unKvxjP;
            var warmGreenFactor = __slot_UPgapQBPbQrPnMmh2Kuu10;
            var warmGreenOffset = __slot_U7V36RyUITmOFmVkXWUGRF;
            var warmGreenExponent = __slot_DTziFR0Z5X4P37fmO2Gdfe;
            var warmGreenDivisor = __slot_HDYklSrcbASMIqwZYEyJG3;
            var warmBlue = __slot_BQo6wpBsSB1OgnsUmCWHxJ;

            // Clamps the input into [minKelvin, maxKelvin], by default 1000 to 40000. Max lifts
            // values below the floor first, then Min caps the result, so 500 becomes 1000 and
            // 50000 becomes 40000.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__ImqCYlVJr2bLdFviacdy5C>(Input_In, minKelvin, out int atLeastMin);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<int, __AdaptiveImplementations__ImqCYlVJr2bLdFviacdy5C>(atLeastMin, maxKelvin, out int clampedKelvin);
            // The int is widened to double before dividing, so nothing is truncated: 6550 / 100
            // gives 65.5. With the defaults, the clamped range maps to temperatures 10 to 400.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(clampedKelvin, scale, out double temperature);
            // Below the threshold (66 with the defaults, so inputs under 6600) the cool branch
            // runs; at exactly 6600 the warm formulas apply.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLessThan(temperature, threshold, out bool isCool);

            // Warm red = factor · (temperature − offset)^exponent / divisor. It is computed on
            // every call but only used when isCool is false, where the temperature is at least 66
            // and the base at least 6. Example, temperature 100: 40^−0.1332047592 ≈ 0.6118, times
            // 329.698727446 ≈ 201.7, divided by 255 ≈ 0.791.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(temperature, warmRedOffset, out double redBase);
            _CoreLibBasics_.Primitive.Float64._Operations_.Pow(redBase, warmRedExponent, out double redPow);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMultiply(warmRedFactor, redPow, out double redScaled);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(redScaled, warmRedDivisor, out double warmRed);

            // Warm green has the same shape with its own constants. For temperature 100:
            // 40^−0.0755148492 ≈ 0.7569, times 288.1221695283 ≈ 218.1, divided by 255 ≈ 0.855.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(temperature, warmGreenOffset, out double greenBase);
            _CoreLibBasics_.Primitive.Float64._Operations_.Pow(greenBase, warmGreenExponent, out double greenPow);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMultiply(warmGreenFactor, greenPow, out double greenScaled);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(greenScaled, warmGreenDivisor, out double warmGreen);

            // Blue is a float because both its sources, the warm constant and the converted cool
            // value, are floats.
            double red;
            double green;
            float blue;
            // Restores the cool branch's state object from the field. The result is checked for
            // null below and is only created when the cool branch runs, so the warm branch carries
            // it through unchanged, including as null.
            var ifState = VL.AppServices.CompilationHelper.Restore<__EqrfmU3TlBcMKbMJOfcSmb>(__if_HZNpMKhlpvaNUSgqLK5ye6, Node_Context);
            if (isCool)
            {
                // The state object is created lazily on the first cool evaluation.
                if (ifState == null)
                {
                    ifState = new __EqrfmU3TlBcMKbMJOfcSmb();
                }
                // In the cool branch, red is the constant 1 rather than a formula.
                var coolRed = __slot_GBzIjIQXa1AOrVmBh37UGb;
                var blueThreshold = __slot_MxOgMYXQp4mOco4McrBtxU;
                var coolBlueFactor = __slot_J7beqHWAufTLctfVFFBPGt;
                var coolBlueOffset = __slot_NQOb0fBCAfeNiC5JBe4TMV;
                var coolBlueSubtrahend = __slot_UjVSMJdC49EPeXwIJ1R7th;
                var coolBlueDivisor = __slot_QttEu8evfWONGlENwKOiiZ;
                var coolGreenFactor = __slot_EjsRMHpKEquPmxiW7voj6o;
                var coolGreenSubtrahend = __slot_DoorSBhQvIvLgiBKfQ3Ym5;
                var coolGreenDivisor = __slot_HRPSmrVqTgdPUpcIQUbRuE;

                // Cool green = (factor · Ln temperature − subtrahend) / divisor. At the floor
                // temperature 10, this is (99.4708025861·2.3026 − 161.1196)/255 ≈ 0.266.
                _CoreLibBasics_.Primitive.Float64._Operations_.Ln(temperature, out double lnTemperature);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMultiply(coolGreenFactor, lnTemperature, out double coolGreenScaled);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(coolGreenScaled, coolGreenSubtrahend, out double coolGreenShifted);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(coolGreenShifted, coolGreenDivisor, out double coolGreen);

                // Cool blue uses Ln(temperature − 10) and is computed before the comparison is
                // applied. At temperature 10 the Ln argument is therefore 0, but the selection
                // below replaces the result with a constant for every temperature under 19.
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLessThan(temperature, blueThreshold, out bool isBelowBlue);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(temperature, coolBlueOffset, out double blueBase);
                _CoreLibBasics_.Primitive.Float64._Operations_.Ln(blueBase, out double lnBlueBase);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMultiply(coolBlueFactor, lnBlueBase, out double coolBlueScaled);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(coolBlueScaled, coolBlueSubtrahend, out double coolBlueShifted);
                _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(coolBlueShifted, coolBlueDivisor, out double coolBlueValue);

                double coolBlue;
                // Below blueThreshold (19, so inputs under 1900), blue takes the constant, 0 by
                // default, instead of the Ln formula.
                if (isBelowBlue)
                {
                    coolBlue = __slot_CyM9OZC9ZPlM4IH0aBID2L;
                }
                else
                {
                    coolBlue = coolBlueValue;
                }
                _CoreLibBasics_.Primitive.Float64._Operations_.ToFloat32(coolBlue, out float coolBlueFloat);

                red = coolRed;
                green = coolGreen;
                blue = coolBlueFloat;

                // Stores the cool green and blue in the branch state. In an immutable context, the
                // existing state object is reused when both values are unchanged and copied
                // otherwise, so a state object shared with an earlier instance is never modified.
                // In a mutable context, it is overwritten in place.
                if (base.__GetContext__().IsImmutable)
                {
                    __EqrfmU3TlBcMKbMJOfcSmb withIfElement;
                    if (coolGreen == ifState.__slot_O2nmjbWaMdeLCSHmUKfqCk && coolBlueFloat == ifState.__slot_JQbHdl3LEtUPx6jVYNnAuE)
                    {
                        withIfElement = ifState;
                    }
                    else
                    {
                        withIfElement = new __EqrfmU3TlBcMKbMJOfcSmb(ifState);
                        withIfElement.__slot_O2nmjbWaMdeLCSHmUKfqCk = coolGreen;
                        withIfElement.__slot_JQbHdl3LEtUPx6jVYNnAuE = coolBlueFloat;
                    }
                    ifState = withIfElement;
                }
                else
                {
                    ifState.__slot_O2nmjbWaMdeLCSHmUKfqCk = coolGreen;
                    ifState.__slot_JQbHdl3LEtUPx6jVYNnAuE = coolBlueFloat;
                }
            }
            else
            {
                // Warm branch: ifState is left as restored, and blue is the warm constant.
                red = warmRed;
                green = warmGreen;
                blue = warmBlue;
            }

            // Each channel is clamped to [0, 1] before narrowing to float, which catches formula
            // overshoot. For example, warm red at temperature 66 is 329.6987·6^−0.1332/255 ≈
            // 1.018, which is clamped to 1.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp<double, __AdaptiveImplementations__ImqCYlVJr2bLdFviacdy5C>(red, 0d, 1d, out double redClamped);
            _CoreLibBasics_.Primitive.Float64._Operations_.ToFloat32(redClamped, out float redFloat);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp<double, __AdaptiveImplementations__ImqCYlVJr2bLdFviacdy5C>(green, 0d, 1d, out double greenClamped);
            _CoreLibBasics_.Primitive.Float64._Operations_.ToFloat32(greenClamped, out float greenFloat);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp<float, __AdaptiveImplementations__ImqCYlVJr2bLdFviacdy5C>(blue, 0f, 1f, out float blueClamped);
            _CoreLibBasics_.Primitive.Float32._Operations_.ToFloat32(blueClamped, out float blueFloat);
            // Alpha is always 1, so the output colour is opaque.
            _CoreLibBasics_.Color.RGBA._Operations_.RGBA_Join(redFloat, greenFloat, blueFloat, 1f, out global::Stride.Core.Mathematics.Color4 color);
            Output_Out = color;

            // In an immutable context, the instance is replaced by a copy only when the
            // temperature, branch state or colour differ from what it holds; otherwise this is
            // returned unchanged. The nested state class does not override Equals, so the state
            // comparison is by reference, which matches because unchanged state keeps the same
            // object. In a mutable context, the fields are overwritten and this is returned.
            var result = this;
            if (base.__GetContext__().IsImmutable)
            {
                if (temperature == Temp
                    && EqualityComparer<object>.Default.Equals(ifState, __if_HZNpMKhlpvaNUSgqLK5ye6)
                    && EqualityComparer<global::Stride.Core.Mathematics.Color4>.Default.Equals(color, __slot_E8bbJpM1y86N3gZNcqqz8O))
                {
                }
                else
                {
                    result = new FromKelvin_TTKrLG5aNkjL4hbkY2d6PH(this);
                    result.Temp = temperature;
                    result.__if_HZNpMKhlpvaNUSgqLK5ye6 = ifState;
                    result.__slot_E8bbJpM1y86N3gZNcqqz8O = color;
                }
            }
            else
            {
                this.Temp = temperature;
                this.__if_HZNpMKhlpvaNUSgqLK5ye6 = ifState;
                this.__slot_E8bbJpM1y86N3gZNcqqz8O = color;
            }
            return result;
        }
        
        /// <summary>
        /// Colour produced by the last Update. __Create__ and __CreateDefault__ start it at the
        /// default colour.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46705, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="E8bbJpM1y86N3gZNcqqz8O", Name="__slot_E8bbJpM1y86N3gZNcqqz8O")]
        public global::Stride.Core.Mathematics.Color4 __slot_E8bbJpM1y86N3gZNcqqz8O;
        /// <summary>
        /// Divisor applied to the clamped Kelvin value to get the temperature used by every
        /// formula.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46578, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="VbYyurW740jOfJtUmrgR8O", Name="__slot_VbYyurW740jOfJtUmrgR8O")]
        public static double __slot_VbYyurW740jOfJtUmrgR8O = 100d;
        /// <summary>
        /// Boundary between the cool and warm formulas, compared against the scaled temperature,
        /// not the raw Kelvin input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46585, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="ClKPkUALRvBMMxCr4Mnz42", Name="__slot_ClKPkUALRvBMMxCr4Mnz42")]
        public static double __slot_ClKPkUALRvBMMxCr4Mnz42 = 66d;
        /// <summary>
        /// Upper bound of the input clamp.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46663, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="MljMqsZYsb6NAgdi9wSvZQ", Name="__slot_MljMqsZYsb6NAgdi9wSvZQ")]
        public static int __slot_MljMqsZYsb6NAgdi9wSvZQ = 40000;
        /// <summary>
        /// Lower bound of the input clamp. With scale 100, it keeps the temperature at 10 or more,
        /// so the cool Ln arguments never go below 0.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46668, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="FCIfxeCk8JsNDZCYVQuEkW", Name="__slot_FCIfxeCk8JsNDZCYVQuEkW")]
        public static int __slot_FCIfxeCk8JsNDZCYVQuEkW = 1000;
        /// <summary>
        /// Subtracted from the temperature before the warm red power. With threshold 66, the base
        /// is at least 6 whenever the warm result is used.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46674, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="HFVRXFBKCksNz9SR2IyJEZ", Name="__slot_HFVRXFBKCksNz9SR2IyJEZ")]
        public static double __slot_HFVRXFBKCksNz9SR2IyJEZ = 60d;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46679, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="OJ79nZCxkc2LPWGvwIcjv9", Name="__slot_OJ79nZCxkc2LPWGvwIcjv9")]
        public static double __slot_OJ79nZCxkc2LPWGvwIcjv9 = 329.698727446;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46684, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="DI4loX2prQHMbj8unKvxjP", Name="__slot_DI4loX2prQHMbj8unKvxjP")]
        public static double __slot_DI4loX2prQHMbj8unKvxjP = 255d;
        /// <summary>
        /// Negative exponent, so warm red falls as the temperature rises.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46689, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="AR0VuuutnUfM6Bg33q9Hkh", Name="__slot_AR0VuuutnUfM6Bg33q9Hkh")]
        public static double __slot_AR0VuuutnUfM6Bg33q9Hkh = -0.1332047592;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46710, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="U7V36RyUITmOFmVkXWUGRF", Name="__slot_U7V36RyUITmOFmVkXWUGRF")]
        public static double __slot_U7V36RyUITmOFmVkXWUGRF = 60d;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46715, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="UPgapQBPbQrPnMmh2Kuu10", Name="__slot_UPgapQBPbQrPnMmh2Kuu10")]
        public static double __slot_UPgapQBPbQrPnMmh2Kuu10 = 288.1221695283;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46720, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="HDYklSrcbASMIqwZYEyJG3", Name="__slot_HDYklSrcbASMIqwZYEyJG3")]
        public static double __slot_HDYklSrcbASMIqwZYEyJG3 = 255d;
        /// <summary>
        /// Negative exponent, so warm green also falls as the temperature rises, though more slowly
        /// than red.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46725, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="DTziFR0Z5X4P37fmO2Gdfe", Name="__slot_DTziFR0Z5X4P37fmO2Gdfe")]
        public static double __slot_DTziFR0Z5X4P37fmO2Gdfe = -0.0755148492;
        /// <summary>
        /// Blue for the warm branch before clamping.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46726, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="BQo6wpBsSB1OgnsUmCWHxJ", Name="__slot_BQo6wpBsSB1OgnsUmCWHxJ")]
        public static float __slot_BQo6wpBsSB1OgnsUmCWHxJ = 1f;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46742, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="NX6AaMJhBLUOOQdCh7Oyr1", Name="__slot_NX6AaMJhBLUOOQdCh7Oyr1")]
        public static string __slot_NX6AaMJhBLUOOQdCh7Oyr1 = "Sources:";
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46743, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="JcRPFNJXO6RNQ5qoEZUN5z", Name="__slot_JcRPFNJXO6RNQ5qoEZUN5z")]
        public static string __slot_JcRPFNJXO6RNQ5qoEZUN5z = "https://blog.example/2012/09/18/convert-temperature-rgb-algorithm-code.html";
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46744, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="NH0oRec70MqPpqb65nqVex", Name="__slot_NH0oRec70MqPpqb65nqVex")]
        public static string __slot_NH0oRec70MqPpqb65nqVex = "https://gist.github.com/contributor/5184275";
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46745, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="JQtH6lolWuMOW1NXMCl6EI", Name="__slot_JQtH6lolWuMOW1NXMCl6EI")]
        public static string __slot_JQtH6lolWuMOW1NXMCl6EI = "Calculates RGB values for temperature approximate equivalents between 1000 and 40000 Kelvin";
        /// <summary>
        /// Red for the cool branch, converted to double when assigned.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46599, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="GBzIjIQXa1AOrVmBh37UGb", Name="__slot_GBzIjIQXa1AOrVmBh37UGb")]
        public static float __slot_GBzIjIQXa1AOrVmBh37UGb = 1f;
        /// <summary>
        /// Below this scaled temperature, the cool branch uses the constant blue instead of the Ln
        /// formula.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46632, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="MxOgMYXQp4mOco4McrBtxU", Name="__slot_MxOgMYXQp4mOco4McrBtxU")]
        public static double __slot_MxOgMYXQp4mOco4McrBtxU = 19d;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46645, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="J7beqHWAufTLctfVFFBPGt", Name="__slot_J7beqHWAufTLctfVFFBPGt")]
        public static double __slot_J7beqHWAufTLctfVFFBPGt = 138.5177312231;
        /// <summary>
        /// Subtracted from the temperature inside the cool blue Ln.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46637, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="NQOb0fBCAfeNiC5JBe4TMV", Name="__slot_NQOb0fBCAfeNiC5JBe4TMV")]
        public static double __slot_NQOb0fBCAfeNiC5JBe4TMV = 10d;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46650, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="UjVSMJdC49EPeXwIJ1R7th", Name="__slot_UjVSMJdC49EPeXwIJ1R7th")]
        public static double __slot_UjVSMJdC49EPeXwIJ1R7th = 305.0447927307;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46655, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="QttEu8evfWONGlENwKOiiZ", Name="__slot_QttEu8evfWONGlENwKOiiZ")]
        public static double __slot_QttEu8evfWONGlENwKOiiZ = 255d;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46609, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="EjsRMHpKEquPmxiW7voj6o", Name="__slot_EjsRMHpKEquPmxiW7voj6o")]
        public static double __slot_EjsRMHpKEquPmxiW7voj6o = 99.4708025861;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46614, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="DoorSBhQvIvLgiBKfQ3Ym5", Name="__slot_DoorSBhQvIvLgiBKfQ3Ym5")]
        public static double __slot_DoorSBhQvIvLgiBKfQ3Ym5 = 161.1195681661;
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46619, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="HRPSmrVqTgdPUpcIQUbRuE", Name="__slot_HRPSmrVqTgdPUpcIQUbRuE")]
        public static double __slot_HRPSmrVqTgdPUpcIQUbRuE = 255d;
        /// <summary>
        /// Cool blue used below blueThreshold.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46627, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="CyM9OZC9ZPlM4IH0aBID2L", Name="__slot_CyM9OZC9ZPlM4IH0aBID2L")]
        public static double __slot_CyM9OZC9ZPlM4IH0aBID2L = 0d;
        /// <summary>
        /// Cool branch state, typed as object. Dispose passes it to
        /// ShieldedDisposeForManagedFields, and it is compared by reference when deciding whether
        /// to copy.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsManaged=true, IsAutoGenerated=true)]
        public object __if_HZNpMKhlpvaNUSgqLK5ye6;
        
        /// <summary>
        /// Thread-static, so concurrent CreateDefault calls on different threads do not see each
        /// other's marker.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true)]
        [ThreadStatic()]
        public static FromKelvin_TTKrLG5aNkjL4hbkY2d6PH __instanceBeingConstructed__;
        /// <summary>
        /// State of the cool branch: its last green (double) and blue (float) values. The copy
        /// constructor lets Update derive a changed copy without touching an instance that an
        /// earlier node object may still reference.
        /// </summary>
        [System.SerializableAttribute()]
        private sealed class __EqrfmU3TlBcMKbMJOfcSmb : System.IDisposable
        {
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46600, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="O2nmjbWaMdeLCSHmUKfqCk", Name="__slot_O2nmjbWaMdeLCSHmUKfqCk")]
            public double __slot_O2nmjbWaMdeLCSHmUKfqCk;
            [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated=true, TracingId=46601, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="JQbHdl3LEtUPx6jVYNnAuE", Name="__slot_JQbHdl3LEtUPx6jVYNnAuE")]
            public float __slot_JQbHdl3LEtUPx6jVYNnAuE;
            
            public __EqrfmU3TlBcMKbMJOfcSmb()
            {
            }
            
            public __EqrfmU3TlBcMKbMJOfcSmb(FromKelvin_TTKrLG5aNkjL4hbkY2d6PH.__EqrfmU3TlBcMKbMJOfcSmb other)
            {
                this.__slot_O2nmjbWaMdeLCSHmUKfqCk = other.__slot_O2nmjbWaMdeLCSHmUKfqCk;
                this.__slot_JQbHdl3LEtUPx6jVYNnAuE = other.__slot_JQbHdl3LEtUPx6jVYNnAuE;
            }
            
            /// <summary>
            /// Holds only numbers, so disposal has nothing to release.
            /// </summary>
            void System.IDisposable.Dispose()
            {
            }
        }
        
        /// <summary>
        /// Makes the instance's app host current for the duration of the public Dispose, if no app
        /// host is current already.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var currentAppHost = this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        /// <summary>
        /// The if-state is released in the finally block; the try block itself is empty.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__if_HZNpMKhlpvaNUSgqLK5ye6);
            }
        }
        
        public FromKelvin_TTKrLG5aNkjL4hbkY2d6PH() : 
                base()
        {
        }
        
        public FromKelvin_TTKrLG5aNkjL4hbkY2d6PH(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        
        /// <summary>
        /// Copies all instance fields. The if-state is shared by reference, which is why Update
        /// copies it before changing it in an immutable context.
        /// </summary>
        public FromKelvin_TTKrLG5aNkjL4hbkY2d6PH(FromKelvin_TTKrLG5aNkjL4hbkY2d6PH other) : 
                base(other)
        {
            this.__slot_E8bbJpM1y86N3gZNcqqz8O = other.__slot_E8bbJpM1y86N3gZNcqqz8O;
            this.Temp = other.Temp;
            this.__if_HZNpMKhlpvaNUSgqLK5ye6 = other.__if_HZNpMKhlpvaNUSgqLK5ye6;
        }
        
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        public FromKelvin_TTKrLG5aNkjL4hbkY2d6PH __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // construction recurses too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.__slot_E8bbJpM1y86N3gZNcqqz8O = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            this.Temp = 0d;
            return this;
        }
        
        /// <summary>
        /// Rebuilds with the values given by key, falling back to the current field for each absent
        /// key. It then goes through __WITH__, so an immutable context gets a copy only when
        /// something changes.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__slot_E8bbJpM1y86N3gZNcqqz8O", ref __slot_E8bbJpM1y86N3gZNcqqz8O), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Temp", ref Temp), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__if_HZNpMKhlpvaNUSgqLK5ye6", ref __if_HZNpMKhlpvaNUSgqLK5ye6));
        }
        
        /// <summary>
        /// Applies the same copy-on-change rule as the end of Update: a copy in an immutable
        /// context only when a value differs, otherwise an in-place write.
        /// </summary>
        internal FromKelvin_TTKrLG5aNkjL4hbkY2d6PH __WITH__(global::Stride.Core.Mathematics.Color4 __slot_E8bbJpM1y86N3gZNcqqz8O, double Temp, object __if_HZNpMKhlpvaNUSgqLK5ye6)
        {
            var result = this;
            if (this.__GetContext__().IsImmutable)
            {
                if ((EqualityComparer<global::Stride.Core.Mathematics.Color4>.Default.Equals(__slot_E8bbJpM1y86N3gZNcqqz8O, this.__slot_E8bbJpM1y86N3gZNcqqz8O)) 
                            && ((Temp == this.Temp) 
                            && (EqualityComparer<object>.Default.Equals(__if_HZNpMKhlpvaNUSgqLK5ye6, this.__if_HZNpMKhlpvaNUSgqLK5ye6))))
                {
                }
                else
                {
                    result = new FromKelvin_TTKrLG5aNkjL4hbkY2d6PH(this);
                    result.__slot_E8bbJpM1y86N3gZNcqqz8O = __slot_E8bbJpM1y86N3gZNcqqz8O;
                    result.Temp = Temp;
                    result.__if_HZNpMKhlpvaNUSgqLK5ye6 = __if_HZNpMKhlpvaNUSgqLK5ye6;
                }
            }
            else
            {
                this.__slot_E8bbJpM1y86N3gZNcqqz8O = __slot_E8bbJpM1y86N3gZNcqqz8O;
                this.Temp = Temp;
                this.__if_HZNpMKhlpvaNUSgqLK5ye6 = __if_HZNpMKhlpvaNUSgqLK5ye6;
            }
            return result;
        }
        
        /// <summary>
        /// Scaled temperature (clamped Kelvin / scale) from the last Update; it is 0 after
        /// creation.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId=46584, DocumentId="ImqCYlVJr2bLdFviacdy5C", PersistentId="Q50arPNocJ9MTo96NzReMd", Name="Temp")]
        public double Temp;
        
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        public FromKelvin_TTKrLG5aNkjL4hbkY2d6PH __CreateDefault__()
        {
            this.__slot_E8bbJpM1y86N3gZNcqqz8O = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            this.Temp = 0d;
            return this;
        }
        
        /// <summary>
        /// Returns the field matching the key, or null for any unknown key.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__slot_E8bbJpM1y86N3gZNcqqz8O")
            {
                return this.__slot_E8bbJpM1y86N3gZNcqqz8O;
            }
            else if (key == "Temp")
            {
                return this.Temp;
            }
            else if (key == "__if_HZNpMKhlpvaNUSgqLK5ye6")
            {
                return this.__if_HZNpMKhlpvaNUSgqLK5ye6;
            }
            return default;
        }
    }
    #pragma warning restore 169, 67, 649, 693, 765, 108, 114, 1591
}
