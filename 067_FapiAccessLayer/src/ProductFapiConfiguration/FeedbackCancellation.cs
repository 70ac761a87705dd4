/*
 * Declares, for each version of the FeedbackCancellation parameters, a closed set of named steps.
 * These are delay counts (FbcNumDelay) and strength modes (FbcStrength) in versions 1.0, 2.0 and
 * 3.0, and a frequency shift mode in 1.0 only. Every nested class follows one pattern: static
 * instances with an id and a display name, an unknown value with id -1, a Steps<T> table built
 * from them, a private constructor, and two explicit conversions that look values up in that table
 * by id or by name. Ids are list positions starting at 0, but what an id means differs between
 * versions of the delay setting.
 */
namespace FapiAccessLayer.ProductFapiConfiguration {
/// <summary>
/// Only a grouping for the nested step types; it has no state of its own.
/// </summary>
public class FeedbackCancellation
{
   /// <summary>
   /// In this version the id is not the sample count: each id n names 2n samples, so id 0 is "0
   /// samples" and id 7 is "14 samples", giving eight steps with even counts only.
   /// </summary>
   public sealed class FbcNumDelayStep_1_0: Step 
   {
      /// <summary>
      /// Id -1 is outside 0 to 7 and is passed to the table separately from the list of real steps.
      /// </summary>
      public static readonly FbcNumDelayStep_1_0 UnknownStepValue =  new FbcNumDelayStep_1_0(-1, "UnknownStepValue - FeedbackCancellation 1.0 - FbcNumDelay");
      /// <summary>
      /// Field names start with an underscore because a C# identifier cannot begin with a digit.
      /// </summary>
      public static readonly FbcNumDelayStep_1_0 _0_samples = new FbcNumDelayStep_1_0(0, "0 samples");
      public static readonly FbcNumDelayStep_1_0 _2_samples = new FbcNumDelayStep_1_0(1, "2 samples");
      public static readonly FbcNumDelayStep_1_0 _4_samples = new FbcNumDelayStep_1_0(2, "4 samples");
      public static readonly FbcNumDelayStep_1_0 _6_samples = new FbcNumDelayStep_1_0(3, "6 samples");
      public static readonly FbcNumDelayStep_1_0 _8_samples = new FbcNumDelayStep_1_0(4, "8 samples");
      public static readonly FbcNumDelayStep_1_0 _10_samples = new FbcNumDelayStep_1_0(5, "10 samples");
      public static readonly FbcNumDelayStep_1_0 _12_samples = new FbcNumDelayStep_1_0(6, "12 samples");
      public static readonly FbcNumDelayStep_1_0 _14_samples = new FbcNumDelayStep_1_0(7, "14 samples");

      /// <summary>
      /// Declared after every step field because static initializers run in textual order; placed
      /// earlier, the array would contain nulls. The array order matches ids 0 to 7.
      /// </summary>
      public static readonly Steps<FbcNumDelayStep_1_0> Steps = 
          new Steps<FbcNumDelayStep_1_0>(
                    UnknownStepValue,
             new [] {
   _0_samples,
   _2_samples,
   _4_samples,
   _6_samples,
   _8_samples,
   _10_samples,
   _12_samples,
   _14_samples
             }
      );
      /// <summary>
      /// Private constructor: the eight steps and the unknown value are the only instances.
      /// </summary>
      private FbcNumDelayStep_1_0(int id, string name) : base(id, name)
      {
      }
      /// <summary>
      /// (FbcNumDelayStep_1_0)3 asks the table for id 3, which in this list is "6 samples", not 3
      /// samples.
      /// </summary>
      public static explicit operator FbcNumDelayStep_1_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      /// <summary>
      /// Name lookup takes the display string with its space, such as "8 samples", not the field
      /// name _8_samples.
      /// </summary>
      public static explicit operator FbcNumDelayStep_1_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Strength modes with ids 0 to 3 in the order Full, Auto, Basic, Music; these names are
   /// capitalized, unlike min, med, max or time and frequency.
   /// </summary>
   public sealed class FbcStrengthStep_1_0: Step 
   {
      public static readonly FbcStrengthStep_1_0 UnknownStepValue =  new FbcStrengthStep_1_0(-1, "UnknownStepValue - FeedbackCancellation 1.0 - FbcStrength");
      public static readonly FbcStrengthStep_1_0 Full = new FbcStrengthStep_1_0(0, "Full");
      public static readonly FbcStrengthStep_1_0 Auto = new FbcStrengthStep_1_0(1, "Auto");
      public static readonly FbcStrengthStep_1_0 Basic = new FbcStrengthStep_1_0(2, "Basic");
      public static readonly FbcStrengthStep_1_0 Music = new FbcStrengthStep_1_0(3, "Music");

      /// <summary>
      /// Built after the four mode fields so that none of them is still null when the array is
      /// created.
      /// </summary>
      public static readonly Steps<FbcStrengthStep_1_0> Steps = 
          new Steps<FbcStrengthStep_1_0>(
                    UnknownStepValue,
             new [] {
   Full,
   Auto,
   Basic,
   Music
             }
      );
      private FbcStrengthStep_1_0(int id, string name) : base(id, name)
      {
      }
      /// <summary>
      /// Converts an id to the table entry; 1 maps to Auto here, and -1 or any id past 3 falls
      /// outside the listed steps.
      /// </summary>
      public static explicit operator FbcStrengthStep_1_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator FbcStrengthStep_1_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Two modes, time with id 0 and frequency with id 1; this setting is declared only for version
   /// 1.0 in this class.
   /// </summary>
   public sealed class FrequencyShiftModeStep_1_0: Step 
   {
      public static readonly FrequencyShiftModeStep_1_0 UnknownStepValue =  new FrequencyShiftModeStep_1_0(-1, "UnknownStepValue - FeedbackCancellation 1.0 - FrequencyShiftMode");
      public static readonly FrequencyShiftModeStep_1_0 Time = new FrequencyShiftModeStep_1_0(0, "time");
      public static readonly FrequencyShiftModeStep_1_0 Frequency = new FrequencyShiftModeStep_1_0(1, "frequency");

      /// <summary>
      /// Follows the same ordering rule: declared after Time and Frequency so both are set before
      /// the table reads them.
      /// </summary>
      public static readonly Steps<FrequencyShiftModeStep_1_0> Steps = 
          new Steps<FrequencyShiftModeStep_1_0>(
                    UnknownStepValue,
             new [] {
   Time,
   Frequency
             }
      );
      private FrequencyShiftModeStep_1_0(int id, string name) : base(id, name)
      {
      }
      public static explicit operator FrequencyShiftModeStep_1_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      /// <summary>
      /// Names are lowercase here, "time" and "frequency", and are passed to the table unchanged.
      /// </summary>
      public static explicit operator FrequencyShiftModeStep_1_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Same ids and names as FbcNumDelayStep_1_0, id n again meaning 2n samples; a separate type so
   /// 1.0 and 2.0 values are not interchangeable.
   /// </summary>
   public sealed class FbcNumDelayStep_2_0: Step 
   {
      public static readonly FbcNumDelayStep_2_0 UnknownStepValue =  new FbcNumDelayStep_2_0(-1, "UnknownStepValue - FeedbackCancellation 2.0 - FbcNumDelay");
      public static readonly FbcNumDelayStep_2_0 _0_samples = new FbcNumDelayStep_2_0(0, "0 samples");
      public static readonly FbcNumDelayStep_2_0 _2_samples = new FbcNumDelayStep_2_0(1, "2 samples");
      public static readonly FbcNumDelayStep_2_0 _4_samples = new FbcNumDelayStep_2_0(2, "4 samples");
      public static readonly FbcNumDelayStep_2_0 _6_samples = new FbcNumDelayStep_2_0(3, "6 samples");
      public static readonly FbcNumDelayStep_2_0 _8_samples = new FbcNumDelayStep_2_0(4, "8 samples");
      public static readonly FbcNumDelayStep_2_0 _10_samples = new FbcNumDelayStep_2_0(5, "10 samples");
      public static readonly FbcNumDelayStep_2_0 _12_samples = new FbcNumDelayStep_2_0(6, "12 samples");
      public static readonly FbcNumDelayStep_2_0 _14_samples = new FbcNumDelayStep_2_0(7, "14 samples");

      /// <summary>
      /// Lists ids 0 to 7 in order, after the fields it reads.
      /// </summary>
      public static readonly Steps<FbcNumDelayStep_2_0> Steps = 
          new Steps<FbcNumDelayStep_2_0>(
                    UnknownStepValue,
             new [] {
   _0_samples,
   _2_samples,
   _4_samples,
   _6_samples,
   _8_samples,
   _10_samples,
   _12_samples,
   _14_samples
             }
      );
      private FbcNumDelayStep_2_0(int id, string name) : base(id, name)
      {
      }
      /// <summary>
      /// (FbcNumDelayStep_2_0)7 gives the entry for id 7, "14 samples" in this list.
      /// </summary>
      public static explicit operator FbcNumDelayStep_2_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator FbcNumDelayStep_2_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Same four modes and ids as FbcStrengthStep_1_0, as a separate type for version 2.0.
   /// </summary>
   public sealed class FbcStrengthStep_2_0: Step 
   {
      public static readonly FbcStrengthStep_2_0 UnknownStepValue =  new FbcStrengthStep_2_0(-1, "UnknownStepValue - FeedbackCancellation 2.0 - FbcStrength");
      public static readonly FbcStrengthStep_2_0 Full = new FbcStrengthStep_2_0(0, "Full");
      public static readonly FbcStrengthStep_2_0 Auto = new FbcStrengthStep_2_0(1, "Auto");
      public static readonly FbcStrengthStep_2_0 Basic = new FbcStrengthStep_2_0(2, "Basic");
      public static readonly FbcStrengthStep_2_0 Music = new FbcStrengthStep_2_0(3, "Music");

      public static readonly Steps<FbcStrengthStep_2_0> Steps = 
          new Steps<FbcStrengthStep_2_0>(
                    UnknownStepValue,
             new [] {
   Full,
   Auto,
   Basic,
   Music
             }
      );
      private FbcStrengthStep_2_0(int id, string name) : base(id, name)
      {
      }
      public static explicit operator FbcStrengthStep_2_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator FbcStrengthStep_2_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Here the id equals the sample count, 0 to 31 in steps of one, so the same id means a
   /// different delay than in 1.0 or 2.0. Id 5 is "5 samples" here but "10 samples" in 2.0, so an
   /// id copied unchanged from 2.0 would name a different delay.
   /// </summary>
   public sealed class FbcNumDelayStep_3_0: Step 
   {
      public static readonly FbcNumDelayStep_3_0 UnknownStepValue =  new FbcNumDelayStep_3_0(-1, "UnknownStepValue - FeedbackCancellation 3.0 - FbcNumDelay");
      public static readonly FbcNumDelayStep_3_0 _0_samples = new FbcNumDelayStep_3_0(0, "0 samples");
      /// <summary>
      /// Odd counts appear only in this version; names such as "1 samples" keep the plural form for
      /// every count.
      /// </summary>
      public static readonly FbcNumDelayStep_3_0 _1_samples = new FbcNumDelayStep_3_0(1, "1 samples");
      public static readonly FbcNumDelayStep_3_0 _2_samples = new FbcNumDelayStep_3_0(2, "2 samples");
      public static readonly FbcNumDelayStep_3_0 _3_samples = new FbcNumDelayStep_3_0(3, "3 samples");
      public static readonly FbcNumDelayStep_3_0 _4_samples = new FbcNumDelayStep_3_0(4, "4 samples");
      public static readonly FbcNumDelayStep_3_0 _5_samples = new FbcNumDelayStep_3_0(5, "5 samples");
      public static readonly FbcNumDelayStep_3_0 _6_samples = new FbcNumDelayStep_3_0(6, "6 samples");
      public static readonly FbcNumDelayStep_3_0 _7_samples = new FbcNumDelayStep_3_0(7, "7 samples");
      public static readonly FbcNumDelayStep_3_0 _8_samples = new FbcNumDelayStep_3_0(8, "8 samples");
      public static readonly FbcNumDelayStep_3_0 _9_samples = new FbcNumDelayStep_3_0(9, "9 samples");
      public static readonly FbcNumDelayStep_3_0 _10_samples = new FbcNumDelayStep_3_0(10, "10 samples");
      public static readonly FbcNumDelayStep_3_0 _11_samples = new FbcNumDelayStep_3_0(11, "11 samples");
      public static readonly FbcNumDelayStep_3_0 _12_samples = new FbcNumDelayStep_3_0(12, "12 samples");
      public static readonly FbcNumDelayStep_3_0 _13_samples = new FbcNumDelayStep_3_0(13, "13 samples");
      public static readonly FbcNumDelayStep_3_0 _14_samples = new FbcNumDelayStep_3_0(14, "14 samples");
      public static readonly FbcNumDelayStep_3_0 _15_samples = new FbcNumDelayStep_3_0(15, "15 samples");
      public static readonly FbcNumDelayStep_3_0 _16_samples = new FbcNumDelayStep_3_0(16, "16 samples");
      public static readonly FbcNumDelayStep_3_0 _17_samples = new FbcNumDelayStep_3_0(17, "17 samples");
      public static readonly FbcNumDelayStep_3_0 _18_samples = new FbcNumDelayStep_3_0(18, "18 samples");
      public static readonly FbcNumDelayStep_3_0 _19_samples = new FbcNumDelayStep_3_0(19, "19 samples");
      public static readonly FbcNumDelayStep_3_0 _20_samples = new FbcNumDelayStep_3_0(20, "20 samples");
      public static readonly FbcNumDelayStep_3_0 _21_samples = new FbcNumDelayStep_3_0(21, "21 samples");
      public static readonly FbcNumDelayStep_3_0 _22_samples = new FbcNumDelayStep_3_0(22, "22 samples");
      public static readonly FbcNumDelayStep_3_0 _23_samples = new FbcNumDelayStep_3_0(23, "23 samples");
      public static readonly FbcNumDelayStep_3_0 _24_samples = new FbcNumDelayStep_3_0(24, "24 samples");
      public static readonly FbcNumDelayStep_3_0 _25_samples = new FbcNumDelayStep_3_0(25, "25 samples");
      public static readonly FbcNumDelayStep_3_0 _26_samples = new FbcNumDelayStep_3_0(26, "26 samples");
      public static readonly FbcNumDelayStep_3_0 _27_samples = new FbcNumDelayStep_3_0(27, "27 samples");
      public static readonly FbcNumDelayStep_3_0 _28_samples = new FbcNumDelayStep_3_0(28, "28 samples");
      public static readonly FbcNumDelayStep_3_0 _29_samples = new FbcNumDelayStep_3_0(29, "29 samples");
      public static readonly FbcNumDelayStep_3_0 _30_samples = new FbcNumDelayStep_3_0(30, "30 samples");
      public static readonly FbcNumDelayStep_3_0 _31_samples = new FbcNumDelayStep_3_0(31, "31 samples");

      /// <summary>
      /// Thirty-two entries in id order, declared after all the fields so none is null when read.
      /// </summary>
      public static readonly Steps<FbcNumDelayStep_3_0> Steps = 
          new Steps<FbcNumDelayStep_3_0>(
                    UnknownStepValue,
             new [] {
   _0_samples,
   _1_samples,
   _2_samples,
   _3_samples,
   _4_samples,
   _5_samples,
   _6_samples,
   _7_samples,
   _8_samples,
   _9_samples,
   _10_samples,
   _11_samples,
   _12_samples,
   _13_samples,
   _14_samples,
   _15_samples,
   _16_samples,
   _17_samples,
   _18_samples,
   _19_samples,
   _20_samples,
   _21_samples,
   _22_samples,
   _23_samples,
   _24_samples,
   _25_samples,
   _26_samples,
   _27_samples,
   _28_samples,
   _29_samples,
   _30_samples,
   _31_samples
             }
      );
      /// <summary>
      /// Private, so only the 32 steps and the unknown value exist.
      /// </summary>
      private FbcNumDelayStep_3_0(int id, string name) : base(id, name)
      {
      }
      /// <summary>
      /// Id 31 is the largest listed and gives "31 samples"; 32 lies past the list.
      /// </summary>
      public static explicit operator FbcNumDelayStep_3_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator FbcNumDelayStep_3_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Version 3.0 keeps the strength ids and names of 1.0 and 2.0 unchanged.
   /// </summary>
   public sealed class FbcStrengthStep_3_0: Step 
   {
      public static readonly FbcStrengthStep_3_0 UnknownStepValue =  new FbcStrengthStep_3_0(-1, "UnknownStepValue - FeedbackCancellation 3.0 - FbcStrength");
      public static readonly FbcStrengthStep_3_0 Full = new FbcStrengthStep_3_0(0, "Full");
      public static readonly FbcStrengthStep_3_0 Auto = new FbcStrengthStep_3_0(1, "Auto");
      public static readonly FbcStrengthStep_3_0 Basic = new FbcStrengthStep_3_0(2, "Basic");
      public static readonly FbcStrengthStep_3_0 Music = new FbcStrengthStep_3_0(3, "Music");

      /// <summary>
      /// Declared after Full, Auto, Basic and Music for the same initialization-order reason.
      /// </summary>
      public static readonly Steps<FbcStrengthStep_3_0> Steps = 
          new Steps<FbcStrengthStep_3_0>(
                    UnknownStepValue,
             new [] {
   Full,
   Auto,
   Basic,
   Music
             }
      );
      private FbcStrengthStep_3_0(int id, string name) : base(id, name)
      {
      }
      public static explicit operator FbcStrengthStep_3_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      /// <summary>
      /// Expects the capitalized names, such as "Music", as written in the fields above.
      /// </summary>
      public static explicit operator FbcStrengthStep_3_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

}//FeedbackCancellation
}//namespace FapiAccessLayer.ProductFapiConfiguration
