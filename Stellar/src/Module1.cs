/*
 * Static helpers that read and write native-layout objects at fixed byte offsets. They cover
 * placement-new and standard-library hooks, enum wrappers that keep their value in the word at
 * offset 4, a double wrapper with two sentinel states, and a 32-bit bit mask at offset 4 whose top
 * two bits carry special states. Each helper takes the object's address as self and either returns
 * self for chaining or writes into a result the caller supplies, so callers own all storage. The
 * double wrapper's equality and ordering treat values within 1e-8 of each other as equal.
 * HasValue, GetStatus, Max and Min check the sentinels, while the arithmetic helpers treat them as
 * plain numbers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


internal unsafe partial class Module1
{
	/// <summary>
	/// Placement form: no memory is taken, the size and the tag are ignored, and the caller's
	/// address comes back as the object's location.
	/// </summary>
	internal static void* @new(uint __unnamed000, void *_Where, ah.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}
	/// <summary>
	/// Like the tagged placement form, this returns _Where untouched, so the caller must supply
	/// storage of the right size.
	/// </summary>
	internal static void* @new(uint _Size, void *_Where)
	{
		return _Where;
	}
	/// <summary>
	/// Returns false on every call, whatever the process state.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool _Uncaught_exceptions()
	{
		return false;
	}
	internal static void _ExceptionPtrDestroy(std.exception_ptr *_Stand0)
	{
		__ExceptionPtrDestroy((void *)_Stand0);
	}
	/// <summary>
	/// Both words of the target are cleared before __ExceptionPtrCopy fills it from _Rhs, so the
	/// target never starts the copy with whatever its storage held; the target is returned for
	/// chaining.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static std.exception_ptr *_ExceptionPtrCopy(std.exception_ptr *_Stand0, std.exception_ptr *_Rhs)
	{
		*(int*)_Stand0 = 0;
		*(int*)((int)_Stand0 + 4) = 0;
		__ExceptionPtrCopy((void *)_Stand0, (void *)_Rhs);
		return _Stand0;
	}
	/// <summary>
	/// Copies no bytes from other; the assignment only returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static std.fc *FcCopy(std.fc *self, std.fc *other)
	{
		return self;
	}
	internal static void *_Allocate(uint _Bytes)
	{
		return @new(_Bytes);
	}
	/// <summary>
	/// The base-0 container and iterator hooks below do nothing, so construction, copying and
	/// construction from an allocator leave the object's bytes as they were.
	/// </summary>
	internal static void ContainerBase0Construct(std._Container_base0 *self)
	{
	}
	internal static void ContainerBase0Copy(std._Container_base0 *self, std._Container_base0 *other)
	{
	}
	internal static void ContainerBase0FromAllocator(std._Container_base0 *self, std._Fake_allocator *allocator)
	{
	}
	internal static void IteratorBase0Construct(std._Iterator_base0 *self, void *container)
	{
	}
	/// <summary>
	/// Copy construction zeroes the second word (offset 4) and takes only the first word from
	/// _Right, so the new iterator never inherits the source's second word.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static std._Iterator_base12 *IteratorBase12Copy(std._Iterator_base12 *self, std._Iterator_base12 *_Right)
	{
		*(int*)((int)self + 4) = 0;
		*(int*)self = *(int*)_Right;
		return self;
	}
	/// <summary>
	/// Assignment copies the first word alone and, unlike the copy constructor above, leaves the
	/// second word as it was.
	/// </summary>
	internal static std._Iterator_base12 *IteratorBase12Assign(std._Iterator_base12 *self, std._Iterator_base12 *_Right)
	{
		*(int*)self = *(int*)_Right;
		return self;
	}
	/// <summary>
	/// Touches neither the allocator nor the container and returns self; FakeProxyPtrImplDestroy is
	/// empty as well, so the pair imposes no order of calls.
	/// </summary>
	internal static std._Fake_proxy_ptr_impl *FakeProxyPtrImplConstruct(std._Fake_proxy_ptr_impl *self, std._Fake_allocator *allocator, std._Container_base0 *container)
	{
		return self;
	}
	internal static void FakeProxyPtrImplDestroy(std._Fake_proxy_ptr_impl *self)
	{
	}
	/// <summary>
	/// Widens the enum constant to uint and forwards it to the uint overload, returning that
	/// overload's answer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool _LogicalValueEnum(nxEnum *self, nxEnumValue value)
	{
		return _LogicalValueEnum(self, (uint)value);
	}
	/// <summary>
	/// Reads the other wrapper's value from offset 4, where every enum wrapper in this file keeps
	/// it, and forwards that number to the uint overload.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool _LogicalValueEnum(nxEnum *self, nxEnum *value)
	{
		return _LogicalValueEnum(self, (uint)(*(int*)((int)value + 4)));
	}
	/// <summary>
	/// Copies only the value word at offset 4; offset 0 of self is left alone, so the two objects
	/// can still differ there after assignment.
	/// </summary>
	internal static nxErrorEnum *ErrorEnumAssign(nxErrorEnum *self, nxErrorEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	/// <summary>
	/// Hands the raw value to _LogicalValueEnum and discards its bool result; this method writes
	/// nothing to offset 4 itself, and self is returned whatever the call answered.
	/// </summary>
	internal static nxErrorEnum *ErrorEnumAssign(nxErrorEnum *self, nxEnumValue other)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)other);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ErrorEnumEquals(nxErrorEnum *self, nxErrorEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ErrorEnumNotEquals(nxErrorEnum *self, nxErrorEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ErrorEnumEquals(nxErrorEnum *self, nxEnumValue value)
	{
		return *(int*)((int)self + 4) == (int)value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ErrorEnumNotEquals(nxErrorEnum *self, nxEnumValue value)
	{
		return *(int*)((int)self + 4) != (int)value;
	}
	/// <summary>
	/// Acts as the ! operator: true only when the stored value is zero, which is the state
	/// SetToString treats as success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ErrorEnumNot(nxErrorEnum *self)
	{
		return *(int*)((int)self + 4) == 0;
	}
	internal static nxMarketByOrderActionTypeEnum *MarketByOrderActionTypeAssign(nxMarketByOrderActionTypeEnum *self, nxMarketByOrderActionTypeEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	internal static nxMarketByOrderActionTypeEnum *MarketByOrderActionTypeAssign(nxMarketByOrderActionTypeEnum *self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MarketByOrderActionTypeEquals(nxMarketByOrderActionTypeEnum *self, nxMarketByOrderActionTypeEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MarketByOrderActionTypeNotEquals(nxMarketByOrderActionTypeEnum *self, nxMarketByOrderActionTypeEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	/// <summary>
	/// Ordering goes through EnumLessThan on the nxEnum view, while equality above compares the
	/// offset-4 words directly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MarketByOrderActionTypeLessThan(nxMarketByOrderActionTypeEnum *self, nxMarketByOrderActionTypeEnum *other)
	{
		return EnumLessThan((nxEnum*)self, (nxEnum*)other);
	}
	/// <summary>
	/// The trading-capacity helpers follow the same four-part pattern as the error and action-type
	/// wrappers: copy the offset-4 word, assign through _LogicalValueEnum, compare words directly,
	/// and order through EnumLessThan.
	/// </summary>
	internal static nxTradingCapacityEnum *TradingCapacityAssign(nxTradingCapacityEnum *self, nxTradingCapacityEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	internal static nxTradingCapacityEnum *TradingCapacityAssign(nxTradingCapacityEnum *self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TradingCapacityEquals(nxTradingCapacityEnum *self, nxTradingCapacityEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TradingCapacityNotEquals(nxTradingCapacityEnum *self, nxTradingCapacityEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TradingCapacityLessThan(nxTradingCapacityEnum *self, nxTradingCapacityEnum *other)
	{
		return EnumLessThan((nxEnum*)self, (nxEnum*)other);
	}
	internal static nxClientIDQualifierEnum *ClientIDQualifierAssign(nxClientIDQualifierEnum *self, nxClientIDQualifierEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	internal static nxClientIDQualifierEnum *ClientIDQualifierAssign(nxClientIDQualifierEnum *self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ClientIDQualifierEquals(nxClientIDQualifierEnum *self, nxClientIDQualifierEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ClientIDQualifierNotEquals(nxClientIDQualifierEnum *self, nxClientIDQualifierEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ClientIDQualifierLessThan(nxClientIDQualifierEnum *self, nxClientIDQualifierEnum *other)
	{
		return EnumLessThan((nxEnum*)self, (nxEnum*)other);
	}
	internal static nxExecutionDecisionQualifierEnum *ExecutionDecisionQualifierAssign(nxExecutionDecisionQualifierEnum *self, nxExecutionDecisionQualifierEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	internal static nxExecutionDecisionQualifierEnum *ExecutionDecisionQualifierAssign(nxExecutionDecisionQualifierEnum *self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExecutionDecisionQualifierEquals(nxExecutionDecisionQualifierEnum *self, nxExecutionDecisionQualifierEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExecutionDecisionQualifierNotEquals(nxExecutionDecisionQualifierEnum *self, nxExecutionDecisionQualifierEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExecutionDecisionQualifierLessThan(nxExecutionDecisionQualifierEnum *self, nxExecutionDecisionQualifierEnum *other)
	{
		return EnumLessThan((nxEnum*)self, (nxEnum*)other);
	}
	internal static nxInvestmentDecisionQualifierEnum *InvestmentDecisionQualifierAssign(nxInvestmentDecisionQualifierEnum *self, nxInvestmentDecisionQualifierEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	internal static nxInvestmentDecisionQualifierEnum *InvestmentDecisionQualifierAssign(nxInvestmentDecisionQualifierEnum *self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InvestmentDecisionQualifierEquals(nxInvestmentDecisionQualifierEnum *self, nxInvestmentDecisionQualifierEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InvestmentDecisionQualifierNotEquals(nxInvestmentDecisionQualifierEnum *self, nxInvestmentDecisionQualifierEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InvestmentDecisionQualifierLessThan(nxInvestmentDecisionQualifierEnum *self, nxInvestmentDecisionQualifierEnum *other)
	{
		return EnumLessThan((nxEnum*)self, (nxEnum*)other);
	}
	internal static nxMultiLegReportingTypeEnum *MultiLegReportingTypeAssign(nxMultiLegReportingTypeEnum *self, nxMultiLegReportingTypeEnum *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	internal static nxMultiLegReportingTypeEnum *MultiLegReportingTypeAssign(nxMultiLegReportingTypeEnum *self, nxEnumValue value)
	{
		_LogicalValueEnum((nxEnum*)self, (uint)value);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MultiLegReportingTypeEquals(nxMultiLegReportingTypeEnum *self, nxMultiLegReportingTypeEnum *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MultiLegReportingTypeNotEquals(nxMultiLegReportingTypeEnum *self, nxMultiLegReportingTypeEnum *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool MultiLegReportingTypeLessThan(nxMultiLegReportingTypeEnum *self, nxMultiLegReportingTypeEnum *other)
	{
		return EnumLessThan((nxEnum*)self, (nxEnum*)other);
	}
	/// <summary>
	/// Unlike the other enum assignments, this copy goes through EnumCopy on the nxEnum view
	/// instead of moving the offset-4 word by hand.
	/// </summary>
	internal static nxPositionTypeEnum *PositionTypeCopy(nxPositionTypeEnum *self, nxPositionTypeEnum *other)
	{
		EnumCopy((nxEnum*)self, (nxEnum*)other);
		return self;
	}
	/// <summary>
	/// Construction and destruction are both no-ops; construction returns self so calls can chain.
	/// </summary>
	internal static nxNonCopyable *NonCopyableConstruct(nxNonCopyable *self)
	{
		return self;
	}
	internal static void NonCopyableDestroy(nxNonCopyable *self)
	{
	}
	/// <summary>
	/// Copies the seven 32-bit words at offsets 4 through 28 one by one; offset 0 is not copied, so
	/// whatever self held there survives the assignment.
	/// </summary>
	internal static nxDateTimeSpan *DateTimeSpanAssign(nxDateTimeSpan *self, nxDateTimeSpan *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		*(int*)((int)self + 8) = *(int*)((int)other + 8);
		*(int*)((int)self + 12) = *(int*)((int)other + 12);
		*(int*)((int)self + 16) = *(int*)((int)other + 16);
		*(int*)((int)self + 20) = *(int*)((int)other + 20);
		*(int*)((int)self + 24) = *(int*)((int)other + 24);
		*(int*)((int)self + 28) = *(int*)((int)other + 28);
		return self;
	}
	/// <summary>
	/// A default-constructed wrapper holds the sentinel that SetToNoChange writes and IsNoChange
	/// tests, not zero, so HasValue is false until a real number is stored.
	/// </summary>
	internal static nxDoubleValueWrapper *DoubleValueWrapperConstruct(nxDoubleValueWrapper *self)
	{
		*(double*)self = 4503599627370495L;
		return self;
	}
	/// <summary>
	/// The no-change initializer yields the same sentinel as the default constructor; the argument
	/// only selects the overload.
	/// </summary>
	internal static nxDoubleValueWrapper *DoubleValueWrapperConstruct(nxDoubleValueWrapper *self, nxNoChangeInitalizer initializer)
	{
		*(double*)self = 4503599627370495L;
		return self;
	}
	/// <summary>
	/// The null initializer stores the other sentinel, the one that IsNull and SetToNull use.
	/// </summary>
	internal static nxDoubleValueWrapper *DoubleValueWrapperConstruct(nxDoubleValueWrapper *self, nxNullInitalizer initializer)
	{
		*(double*)self = 4503599627370494L;
		return self;
	}
	/// <summary>
	/// Stores value exactly as given, so passing either sentinel value here makes the wrapper read
	/// as null or no-change.
	/// </summary>
	internal static nxDoubleValueWrapper *DoubleValueWrapperConstruct(nxDoubleValueWrapper *self, double value)
	{
		*(double*)self = value;
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal static nxDoubleValueWrapper *DoubleValueWrapperConstruct(nxDoubleValueWrapper *self, nxDoubleValueWrapper *other)
	{
		*(double*)self = *(double*)other;
		return self;
	}
	internal static void SetToNoChange(nxDoubleValueWrapper *self)
	{
		*(double*)self = 4503599627370495L;
	}
	/// <summary>
	/// Uses exact == against the sentinel, not the 1e-8 tolerance of DoubleValueWrapperEquals, so a
	/// nearby value that is not bit-equal does not count as no-change.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNoChange(nxDoubleValueWrapper *self)
	{
		return *(double*)self == 4503599627370495L;
	}
	internal static void SetToNull(nxDoubleValueWrapper *self)
	{
		*(double*)self = 4503599627370494L;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNull(nxDoubleValueWrapper *self)
	{
		return *(double*)self == 4503599627370494L;
	}
	/// <summary>
	/// True for any value other than the two sentinels, including zero, negatives, infinities and
	/// NaN.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasValue(nxDoubleValueWrapper *self)
	{
		double current = *(double*)self;
		return current != 4503599627370494L && current != 4503599627370495L;
	}
	/// <summary>
	/// Returns the raw double with sentinels included; check HasValue first where a sentinel must
	/// not flow into arithmetic.
	/// </summary>
	internal static double GetValue(nxDoubleValueWrapper *self)
	{
		return *(double*)self;
	}
	internal static double ToDouble(nxDoubleValueWrapper *self)
	{
		return *(double*)self;
	}
	/// <summary>
	/// Maps the null sentinel to status 243, the no-change sentinel to 242 and any other value to
	/// 241, writing the status into the caller's result.
	/// </summary>
	internal static nxValueStatusEnum *GetStatus(nxDoubleValueWrapper *self, nxValueStatusEnum *result)
	{
		double current = *(double*)self;
		if (current == 4503599627370494L)
		{
			ValueStatusEnumConstruct(result, (nxEnumValue)243);
			return result;
		}
		if (current == 4503599627370495L)
		{
			ValueStatusEnumConstruct(result, (nxEnumValue)242);
			return result;
		}
		ValueStatusEnumConstruct(result, (nxEnumValue)241);
		return result;
	}
	internal static nxDoubleValueWrapper *DoubleValueWrapperAssign(nxDoubleValueWrapper *self, double other)
	{
		*(double*)self = other;
		return self;
	}
	/// <summary>
	/// Equal when the two values differ by less than 1e-8 in either direction: 1.0 against
	/// 1.000000005 differs by 5e-9 and compares equal, while 1.0 against 1.00000002 does not. NaN
	/// on either side makes both tests false, so NaN is never equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoubleValueWrapperEquals(nxDoubleValueWrapper *self, double other)
	{
		double current = *(double*)self;
		return current - other < 1.0e-8 && other - current < 1.0e-8;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoubleValueWrapperNotEquals(nxDoubleValueWrapper *self, double other)
	{
		double current = *(double*)self;
		bool equal = current - other < 1.0e-8 && other - current < 1.0e-8;
		return !equal;
	}
	/// <summary>
	/// Returns false inside the tolerance even when current is strictly smaller, so 1.0 &lt;
	/// 1.000000005 is false here; outside the tolerance, plain &lt; decides.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoubleValueWrapperLessThan(nxDoubleValueWrapper *self, double other)
	{
		double current = *(double*)self;
		bool equal = current - other < 1.0e-8 && other - current < 1.0e-8;
		if (!equal)
			return current < other;
		return false;
	}
	/// <summary>
	/// True within 1e-8 of other; otherwise falls back to LessThan, whose own tolerance test then
	/// fails, leaving plain &lt; to decide.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoubleValueWrapperLessOrEqual(nxDoubleValueWrapper *self, double other)
	{
		double current = *(double*)self;
		if (current - other < 1.0e-8 && other - current < 1.0e-8)
			return true;
		return DoubleValueWrapperLessThan(self, other);
	}
	/// <summary>
	/// Mirrors LessThan: false within 1e-8, plain &gt; outside it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoubleValueWrapperGreaterThan(nxDoubleValueWrapper *self, double other)
	{
		double current = *(double*)self;
		bool equal = current - other < 1.0e-8 && other - current < 1.0e-8;
		if (!equal)
			return current > other;
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DoubleValueWrapperGreaterOrEqual(nxDoubleValueWrapper *self, double other)
	{
		double current = *(double*)self;
		if (current - other < 1.0e-8 && other - current < 1.0e-8)
			return true;
		return DoubleValueWrapperGreaterThan(self, other);
	}
	/// <summary>
	/// The arithmetic helpers work on the raw double. A sentinel is added to, subtracted from,
	/// multiplied or divided like any other number, and division by zero follows IEEE rules, giving
	/// infinity or NaN.
	/// </summary>
	internal static double DoubleValueWrapperAdd(nxDoubleValueWrapper *self, double other)
	{
		return *(double*)self + other;
	}
	internal static nxDoubleValueWrapper *DoubleValueWrapperAddAssign(nxDoubleValueWrapper *self, double other)
	{
		*(double*)self = *(double*)self + other;
		return self;
	}
	internal static double DoubleValueWrapperSubtract(nxDoubleValueWrapper *self, double other)
	{
		return *(double*)self - other;
	}
	internal static nxDoubleValueWrapper *DoubleValueWrapperSubtractAssign(nxDoubleValueWrapper *self, double other)
	{
		*(double*)self = *(double*)self - other;
		return self;
	}
	internal static double DoubleValueWrapperMultiply(nxDoubleValueWrapper *self, double other)
	{
		return *(double*)self * other;
	}
	internal static nxDoubleValueWrapper *DoubleValueWrapperMultiplyAssign(nxDoubleValueWrapper *self, double other)
	{
		*(double*)self = *(double*)self * other;
		return self;
	}
	internal static double DoubleValueWrapperDivide(nxDoubleValueWrapper *self, double other)
	{
		return *(double*)self / other;
	}
	internal static nxDoubleValueWrapper *DoubleValueWrapperDivideAssign(nxDoubleValueWrapper *self, double other)
	{
		*(double*)self = *(double*)self / other;
		return self;
	}
	/// <summary>
	/// SetToStringImpl receives the string, the address of the wrapper's double and the constant
	/// 46, and reports through result. A nonzero error value at offset 4 resets the wrapper to the
	/// no-change sentinel, so a failed call leaves no partial value; zero leaves whatever
	/// SetToStringImpl wrote.
	/// </summary>
	internal static nxErrorEnum *SetToString(nxDoubleValueWrapper *self, nxErrorEnum *result, std.basic_string<sbyte> *str)
	{
		SetToStringImpl(result, str, (double *)self, 46);
		if (*(int*)((int)result + 4) != 0)
			*(double*)self = 4503599627370495L;
		return result;
	}
	/// <summary>
	/// Chooses the larger value and lets a sentinel lose. If value1 is a sentinel, the result is
	/// value2 as it stands, even when that is a sentinel too; if only value2 is one, the result is
	/// value1. Otherwise value1 wins on a tie within 1e-8 or when greater. Examples: 3.0 and 5.0
	/// give 5.0; the null sentinel and 5.0 give 5.0; 5.0 and 5.000000001 give 5.0.
	/// </summary>
	internal static nxDoubleValueWrapper *Max(nxDoubleValueWrapper *self, nxDoubleValueWrapper *result, nxDoubleValueWrapper *value1, nxDoubleValueWrapper *value2)
	{
		double v1 = *(double*)value1;
		if (v1 != 4503599627370494L && v1 != 4503599627370495L)
		{
			double v2 = *(double*)value2;
			if (v2 != 4503599627370494L && v2 != 4503599627370495L)
			{
				bool equal = v1 - v2 < 1.0e-8 && v2 - v1 < 1.0e-8;
				// The tie test makes value1 win within the tolerance; GreaterThan alone returns
				// false there and would pick value2.
				if (equal || DoubleValueWrapperGreaterThan(value1, v2))
					*(double*)result = *(double*)value1;
				else
					*(double*)result = *(double*)value2;
				return result;
			}
			*(double*)result = v1;
			return result;
		}
		*(double*)result = *(double*)value2;
		return result;
	}
	/// <summary>
	/// Applies the same sentinel rules as Max but keeps the smaller value: 3.0 and 5.0 give 3.0,
	/// and on a tie within 1e-8 value1 is kept.
	/// </summary>
	internal static nxDoubleValueWrapper *Min(nxDoubleValueWrapper *self, nxDoubleValueWrapper *result, nxDoubleValueWrapper *value1, nxDoubleValueWrapper *value2)
	{
		double v1 = *(double*)value1;
		if (v1 != 4503599627370494L && v1 != 4503599627370495L)
		{
			double v2 = *(double*)value2;
			if (v2 != 4503599627370494L && v2 != 4503599627370495L)
			{
				bool equal = v1 - v2 < 1.0e-8 && v2 - v1 < 1.0e-8;
				if (equal || DoubleValueWrapperLessThan(value1, v2))
					*(double*)result = *(double*)value1;
				else
					*(double*)result = *(double*)value2;
				return result;
			}
			*(double*)result = v1;
			return result;
		}
		*(double*)result = *(double*)value2;
		return result;
	}
	/// <summary>
	/// True only when the 64-bit field at offset 40 is exactly 1; any other value, such as 0 or 2,
	/// reads as not filled.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDayFilled(nxDateTime *self)
	{
		return *(long*)((int)self + 40) == 1L;
	}
	/// <summary>
	/// The mask lives in the 32-bit word at offset 4; the value is stored unchecked, so bits 30 and
	/// 31 can be set through this constructor.
	/// </summary>
	internal static void BitMaskConstruct(nxBitMask *self, uint value)
	{
		*(int*)((int)self + 4) = (int)value;
	}
	internal static uint GetBits(nxBitMask *self)
	{
		return (uint)(*(int*)((int)self + 4));
	}
	/// <summary>
	/// The constant -1073741824 covers bits 30 and 31, the two flags that IsResetBit and IsInvalid
	/// read. Valid means neither flag is set: 5 is valid, while the value SetAsResetBit writes is
	/// not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValid(nxBitMask *self)
	{
		return (*(int*)((int)self + 4) & -1073741824) == 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsResetBit(nxBitMask *self)
	{
		// Shifts bit 30 down and masks it, so the result is true whenever that bit is set,
		// whatever the other bits hold.
		return (byte)(*(int*)((int)self + 4) >> 30 & 1) != 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInvalid(nxBitMask *self)
	{
		// Reads bit 31 alone through an unsigned shift, so int.MinValue, the value SetAsInvalid
		// writes, gives true.
		return (byte)((uint)(*(int*)((int)self + 4)) >> 31) != 0;
	}
	/// <summary>
	/// Compares the whole word, special bits included: 5 and 5 with bit 30 added are not equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BitMaskEqual(nxBitMask *self, uint other)
	{
		return *(int*)((int)self + 4) == (int)other;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BitMaskEqual(nxBitMask *self, nxBitMask *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BitMaskNotEqual(nxBitMask *self, uint other)
	{
		return *(int*)((int)self + 4) != (int)other;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BitMaskNotEqual(nxBitMask *self, nxBitMask *other)
	{
		return *(int*)((int)self + 4) != *(int*)((int)other + 4);
	}
	internal static nxBitMask *BitMaskAssign(nxBitMask *self, uint other)
	{
		*(int*)((int)self + 4) = (int)other;
		return self;
	}
	internal static nxBitMask *BitMaskAssign(nxBitMask *self, nxBitMask *other)
	{
		*(int*)((int)self + 4) = *(int*)((int)other + 4);
		return self;
	}
	/// <summary>
	/// True when every bit in bits is set in the mask. Mask 6 (binary 110) with bits 2 gives true;
	/// with bits 10 (1010) it gives false, since 6 &amp; 10 = 2. Passing 0 as bits always gives
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreAllBitsSet(nxBitMask *self, uint bits)
	{
		return (*(int*)((int)self + 4) & (int)bits) == (int)bits;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreAllBitsSet(nxBitMask *self, nxBitMask *bits)
	{
		uint mask = (uint)(*(int*)((int)bits + 4));
		return (*(int*)((int)self + 4) & (int)mask) == (int)mask;
	}
	/// <summary>
	/// True when at least one bit overlaps: mask 6 with bits 10 gives true through bit 1, and bits
	/// of 0 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreAnyBitsSet(nxBitMask *self, uint bits)
	{
		return (*(int*)((int)self + 4) & (int)bits) != 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreAnyBitsSet(nxBitMask *self, nxBitMask *bits)
	{
		return (*(int*)((int)bits + 4) & *(int*)((int)self + 4)) != 0;
	}
	/// <summary>
	/// Overwrites the whole word with bit 31 alone, dropping every other flag; SetAsResetBit below
	/// does the same with bit 30.
	/// </summary>
	internal static void SetAsInvalid(nxBitMask *self)
	{
		*(int*)((int)self + 4) = int.MinValue;
	}
	internal static void SetAsResetBit(nxBitMask *self)
	{
		*(int*)((int)self + 4) = 1073741824;
	}
	/// <summary>
	/// Clears the given bits and keeps the rest: mask 6 with bits 2 becomes 4, and bits that are
	/// not set in the mask have no effect.
	/// </summary>
	internal static void ResetBits(nxBitMask *self, uint bits)
	{
		*(int*)((int)self + 4) = (*(int*)((int)self + 4) & ~(int)bits);
	}
	internal static void ResetBits(nxBitMask *self, nxBitMask *bits)
	{
		*(int*)((int)self + 4) = (*(int*)((int)self + 4) & ~*(int*)((int)bits + 4));
	}
	/// <summary>
	/// Zero is a valid mask, with neither special bit set.
	/// </summary>
	internal static void Clear(nxBitMask *self)
	{
		*(int*)((int)self + 4) = 0;
	}
	/// <summary>
	/// Gives the same answer as BitMaskEqual for the same arguments, comparing the offset-4 words
	/// exactly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BitMaskOperatorEqual(nxBitMask *self, nxBitMask *other)
	{
		return *(int*)((int)self + 4) == *(int*)((int)other + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BitMaskOperatorEqual(nxBitMask *self, uint value)
	{
		return *(int*)((int)self + 4) == (int)value;
	}
}
