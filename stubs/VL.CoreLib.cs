// A stand-in for VL.CoreLib, part of the VL host runtime: the math and colour operations this
// package calls, computed for real.
using Stride.Core.Mathematics;
using VL.AppServices;

namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : PatchedAssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
    }
}

namespace _CoreLibBasics_.Math
{
    public interface IAdaptiveOperatorGreater<T>
    {
        void OperatorGreater(T input, T input2, out bool result);
    }

    public interface IAdaptiveOperatorLess<T>
    {
        void OperatorLess(T input, T input2, out bool result);
    }

    public interface IAdaptiveMax<T>
    {
        void Max(T input, T input2, out T output);
    }

    public interface IAdaptiveMin<T>
    {
        void Min(T input, T input2, out T output);
    }
}

namespace _CoreLibBasics_.Math.Ranges
{
    public static class Generic
    {
        /// <summary>
        /// Computed through the struct given as TImpl.
        /// </summary>
        public static class _Operations_
        {
            public static void Max<T, TImpl>(T input, T input2, out T output)
                where TImpl : struct, IAdaptiveOperatorGreater<T>
            {
                default(TImpl).OperatorGreater(input, input2, out var greater);
                output = greater ? input : input2;
            }

            public static void Min<T, TImpl>(T input, T input2, out T output)
                where TImpl : struct, IAdaptiveOperatorLess<T>
            {
                default(TImpl).OperatorLess(input, input2, out var less);
                output = less ? input : input2;
            }

            public static void Clamp<T, TImpl>(T input, T minimum, T maximum, out T output)
                where TImpl : struct, IAdaptiveMax<T>, IAdaptiveMin<T>
            {
                default(TImpl).Max(input, minimum, out var atLeastMinimum);
                default(TImpl).Min(atLeastMinimum, maximum, out output);
            }
        }
    }
}

namespace _CoreLibBasics_.Primitive
{
    public static class Integer32
    {
        public static class _Operations_
        {
            public static void OperatorGreater(int input, int input2, out bool result) => result = input > input2;

            public static void OperatorLess(int input, int input2, out bool result) => result = input < input2;
        }
    }

    public static class Float32
    {
        public static class _Operations_
        {
            public static void OperatorGreater(float input, float input2, out bool result) => result = input > input2;

            public static void OperatorLess(float input, float input2, out bool result) => result = input < input2;

            public static void ToFloat32(float input, out float result) => result = input;
        }
    }

    public static class Float64
    {
        public static class _Operations_
        {
            public static void OperatorGreater(double input, double input2, out bool result) => result = input > input2;

            public static void OperatorLess(double input, double input2, out bool result) => result = input < input2;

            public static void OperatorLessThan(double input, double input2, out bool result) => result = input < input2;

            public static void OperatorDivide(double input, double input2, out double output) => output = input / input2;

            public static void OperatorMinus(double input, double input2, out double output) => output = input - input2;

            public static void OperatorMultiply(double input, double input2, out double output) => output = input * input2;

            public static void Pow(double input, double exponent, out double output) => output = System.Math.Pow(input, exponent);

            public static void Ln(double input, out double output) => output = System.Math.Log(input);

            public static void ToFloat32(double input, out float result) => result = (float)input;
        }
    }
}

namespace _CoreLibBasics_.Color
{
    public static class RGBA
    {
        public static class _Operations_
        {
            public static void RGBA_Join(float red, float green, float blue, float alpha, out Color4 output)
                => output = new Color4(red, green, blue, alpha);

            public static Color4 CreateDefault() => default;
        }
    }
}
