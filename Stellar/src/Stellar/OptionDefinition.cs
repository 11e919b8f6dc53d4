/*
 * Option product definition that extends DerivativeDefinition with exercise type, premium style,
 * the lepo flag, contract currency, strike, call/put and version number. The native constructor
 * reads the option-specific settings from the native definition and the strike, call/put and
 * version from the native option ID. The copy and parameterless constructors either copy these
 * fields or reset them to undefined, null or zero. GetDisplayString appends the option fields to
 * the base text.
 */
using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    public class OptionDefinition : DerivativeDefinition
    {
        protected bool _lepo;

        protected OptionExerciseTypeEnum _optionExerciseType;

        protected OptionPremiumEnum _optionPremium;

        protected CurrencyEnum _contractCurrency;

        protected DecimalWrapper _strike;

        protected CallPutEnum _callPut;

        protected Int32Wrapper _versionNumber;

        /// <summary>
        /// The base constructor runs first with both pointers cast to derivative types; the option
        /// fields are then read through CalleLin.
        /// </summary>
        internal unsafe OptionDefinition(Stellar.nxOptionDefinition* other, Stellar.nxOptionID* productID)
            : base((Stellar.nxDerivativeDefinition*)other, (Stellar.nxDerivativeID*)productID)
        {
            // Exercise type, premium, lepo and currency come from the definition pointer, and the
            // native integer codes are cast to the managed enums.
            _optionExerciseType = (OptionExerciseTypeEnum)CalleLin.OptionDefinitionGetExerciseType(other);
            _optionPremium = (OptionPremiumEnum)CalleLin.OptionDefinitionGetOptionPremium(other);
            _lepo = CalleLin.OptionDefinitionGetLepo(other);
            _contractCurrency = (CurrencyEnum)CalleLin.OptionDefinitionGetContractCurrency(other);
            // Strike, call/put and version number come from the ID pointer instead of the
            // definition pointer.
            _strike = new DecimalWrapper(CalleLin.OptionIDGetStrike(productID));
            _callPut = (CallPutEnum)CalleLin.OptionIDGetCallPut(productID);
            _versionNumber = new Int32Wrapper(CalleLin.OptionIDGetVersionNumber(productID));
            // Keeps this instance reachable until all native reads have finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Strike, call/put and version number have no setters in this class, so only these
        /// constructors assign them.
        /// </summary>
        public OptionDefinition(OptionDefinition other)
            : base(other)
        {
            // A null source falls back to the same defaults as the parameterless constructor.
            if (other != null)
            {
                _optionExerciseType = other._optionExerciseType;
                _optionPremium = other._optionPremium;
                _lepo = other._lepo;
                _contractCurrency = other._contractCurrency;
                _strike = other._strike;
                _callPut = other._callPut;
                _versionNumber = other._versionNumber;
            }
            else
            {
                _optionExerciseType = OptionExerciseTypeEnum.NX_UNDEFINED;
                _optionPremium = OptionPremiumEnum.NX_UNDEFINED;
                _lepo = false;
                _contractCurrency = CurrencyEnum.NX_UNDEFINED;
                // The strike is marked null rather than zero, so it reads as unset.
                _strike.SetNull();
                _callPut = CallPutEnum.NX_UNDEFINED;
                // Version number 0 is the default.
                _versionNumber = new Int32Wrapper(0);
            }
            GC.KeepAlive(this);
        }

        public OptionDefinition()
            : base()
        {
            _optionExerciseType = OptionExerciseTypeEnum.NX_UNDEFINED;
            _optionPremium = OptionPremiumEnum.NX_UNDEFINED;
            _lepo = false;
            _contractCurrency = CurrencyEnum.NX_UNDEFINED;
            _strike.SetNull();
            _callPut = CallPutEnum.NX_UNDEFINED;
            _versionNumber = new Int32Wrapper(0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The bool is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetLepo()
        {
            return _lepo;
        }

        public OptionExerciseTypeEnum GetExerciseType()
        {
            return _optionExerciseType;
        }

        public OptionPremiumEnum GetOptionPremium()
        {
            return _optionPremium;
        }

        public CurrencyEnum GetContractCurrency()
        {
            return _contractCurrency;
        }

        public DecimalWrapper GetStrike()
        {
            return _strike;
        }

        public CallPutEnum GetCallPut()
        {
            return _callPut;
        }

        public Int32Wrapper GetVersionNumber()
        {
            return _versionNumber;
        }

        public void SetLepo([MarshalAs(UnmanagedType.U1)] bool lepo)
        {
            _lepo = lepo;
        }

        public void SetExerciseType(OptionExerciseTypeEnum exerciseType)
        {
            _optionExerciseType = exerciseType;
        }

        public void SetOptionPremium(OptionPremiumEnum optionPremium)
        {
            _optionPremium = optionPremium;
        }

        public void SetContractCurrency(CurrencyEnum contractCurrency)
        {
            _contractCurrency = contractCurrency;
        }

        /// <summary>
        /// Each option field is added with a leading ", ", so the text runs straight on from the
        /// base string.
        /// </summary>
        public override string GetDisplayString()
        {
            string value = base.GetDisplayString();

            value += ", exercise type: " + _optionExerciseType.ToString();

            value += ", option premium: " + _optionPremium.ToString();

            value += ", contract currency: " + _contractCurrency.ToString();

            // Strike and version are added through the wrappers' GetAsString; the enums use
            // ToString.
            value += ", strike: " + _strike.GetAsString();

            value += ", call/put: " + _callPut.ToString();

            value += ", version number: " + _versionNumber.GetAsString();

            GC.KeepAlive(this);

            return value;
        }
    }
}
