/*
 * The enum and value helpers that Module1 calls. Every nxEnum, nxErrorEnum and bit mask keeps its
 * header word at 0 and its value at byte offset 4; assignment copies the value and leaves the header,
 * as ErrorEnumAssign does. An nxObject keeps two words at 4 and 8 and an error enum at 12 (its value
 * at 16), as SetError and PackageAssign show.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Stores value as the enum's logical value and reports whether the stored value changed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool _LogicalValueEnum(nxEnum* self, uint value)
	{
		bool changed = (uint)(*(int*)((byte*)self + 4)) != value;
		*(int*)((byte*)self + 4) = (int)value;
		return changed;
	}

	internal static nxEnum* EnumCopy(nxEnum* self, nxEnum* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		return self;
	}

	/// <summary>
	/// Orders enums by their values read as unsigned, the type nxEnumValue has.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnumLessThan(nxEnum* self, nxEnum* other)
	{
		return (uint)(*(int*)((byte*)self + 4)) < (uint)(*(int*)((byte*)other + 4));
	}

	/// <summary>
	/// Builds a value status (241 valid, 242 no change, 243 null) with a cleared header.
	/// </summary>
	internal static nxValueStatusEnum* ValueStatusEnumConstruct(nxValueStatusEnum* self, nxEnumValue value)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)value;
		return self;
	}

	internal static nxProfitAndLossCalculationPriceTypeEnum* ProfitAndLossCalculationPriceTypeEnumConstruct(nxProfitAndLossCalculationPriceTypeEnum* self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}

	internal static nxMessageChannelEnum* Assign(nxMessageChannelEnum* self, nxMessageChannelEnum* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		return self;
	}

	internal static nxTradingPeriodEnum* Assign(nxTradingPeriodEnum* self, nxTradingPeriodEnum* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		return self;
	}

	internal static nxDecimal* Assign(nxDecimal* self, nxDecimal* other)
	{
		*self = *other;
		return self;
	}

	/// <summary>
	/// Parses str into value using decimalPoint as the separator. Blank text means null (the
	/// 4503599627370494 marker); text that is not a number leaves value alone and reports
	/// NX_ERR_INVALID_PARAMETER, on which SetToString marks the wrapper as no change.
	/// </summary>
	internal static nxErrorEnum* SetToStringImpl(nxErrorEnum* result, std.basic_string<sbyte>* str, double* value, sbyte decimalPoint)
	{
		string text = new string(StringPointer((std._String_val*)str), 0, *(int*)((byte*)str + 16)).Trim();
		*(int*)result = 0;
		*(int*)((byte*)result + 4) = 0;
		if (text.Length == 0)
		{
			*value = 4503599627370494L;
			return result;
		}
		if (decimalPoint != (sbyte)'.')
		{
			text = text.Replace('.', '\0').Replace((char)(byte)decimalPoint, '.');
		}
		double parsed;
		if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
		{
			*value = parsed;
		}
		else
		{
			*(int*)((byte*)result + 4) = (int)Stellar.ErrorEnum.NX_ERR_INVALID_PARAMETER;
		}
		return result;
	}

	/// <summary>
	/// nxObject's destructor: the object owns nothing, so only its header word is reset, as the
	/// destructor's reset of the table pointer does.
	/// </summary>
	internal static void DestroyObject(nxObject* self)
	{
		*(int*)self = 0;
	}

	/// <summary>
	/// Copies the words at 4 and 8 and the error value at 16, the fields PackageAssign copies for nxPackage;
	/// the error's header at 12 stays.
	/// </summary>
	internal static nxObject* Assign(nxObject* self, nxObject* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)other + 8);
		*(int*)((byte*)self + 16) = *(int*)((byte*)other + 16);
		return self;
	}

	/// <summary>
	/// nxCallback's destructor: a callback owns nothing, so only its header word is reset.
	/// </summary>
	internal static void DestroyCallback(nxCallback* self)
	{
		*(int*)self = 0;
	}
}
