/*
 * Declares, for each of four EWindScreen versions (1.0, 2.0, 2.1 and 3.1), a closed set of
 * strength values min, med and max with ids 0 to 2, plus an unknown value with id -1. Each nested
 * class creates its instances as static fields and hands them to a Steps<T> table. The class's two
 * explicit conversion operators use that table to look a value up by integer id or by name. The
 * versions share ids and names but are separate types, so a value of one version cannot be typed
 * as another.
 */
namespace FapiAccessLayer.ProductFapiConfiguration {
/// <summary>
/// Holds no members of its own; it only groups the version-specific step classes, which are reached
/// as EWindScreen.EWindScreenStrengthStep_1_0 and so on.
/// </summary>
public class EWindScreen
{
   public sealed class EWindScreenStrengthStep_1_0: Step 
   {
      /// <summary>
      /// Id -1 sits outside the 0 to 2 range of the real steps, and this instance is given to the
      /// Steps table as its own argument, apart from the list of known steps.
      /// </summary>
      public static readonly EWindScreenStrengthStep_1_0 UnknownStepValue =  new EWindScreenStrengthStep_1_0(-1, "UnknownStepValue - EWindScreen 1.0 - EWindScreenStrength");
      public static readonly EWindScreenStrengthStep_1_0 Min = new EWindScreenStrengthStep_1_0(0, "min");
      public static readonly EWindScreenStrengthStep_1_0 Med = new EWindScreenStrengthStep_1_0(1, "med");
      public static readonly EWindScreenStrengthStep_1_0 Max = new EWindScreenStrengthStep_1_0(2, "max");

      /// <summary>
      /// Must stay below the step fields: static initializers run in textual order, so declared
      /// earlier this array would be built from null references.
      /// </summary>
      public static readonly Steps<EWindScreenStrengthStep_1_0> Steps = 
          new Steps<EWindScreenStrengthStep_1_0>(
                    UnknownStepValue,
             new [] {
   Min,
   Med,
   Max
             }
      );
      /// <summary>
      /// Private, so the four static fields above are the only instances of this type that can
      /// exist.
      /// </summary>
      private EWindScreenStrengthStep_1_0(int id, string name) : base(id, name)
      {
      }
      /// <summary>
      /// Delegates to the table, so (EWindScreenStrengthStep_1_0)2 gives whatever entry the table
      /// holds for id 2, which in the list above is Max.
      /// </summary>
      public static explicit operator EWindScreenStrengthStep_1_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      /// <summary>
      /// Looks up by the name string, such as "med"; the matching rules belong to
      /// Steps.GetStepByName.
      /// </summary>
      public static explicit operator EWindScreenStrengthStep_1_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   /// <summary>
   /// Same ids and names as version 1.0, kept as a distinct type so that values stay bound to their
   /// version.
   /// </summary>
   public sealed class EWindScreenStrengthStep_2_0: Step 
   {
      public static readonly EWindScreenStrengthStep_2_0 UnknownStepValue =  new EWindScreenStrengthStep_2_0(-1, "UnknownStepValue - EWindScreen 2.0 - EWindScreenStrength");
      public static readonly EWindScreenStrengthStep_2_0 Min = new EWindScreenStrengthStep_2_0(0, "min");
      public static readonly EWindScreenStrengthStep_2_0 Med = new EWindScreenStrengthStep_2_0(1, "med");
      public static readonly EWindScreenStrengthStep_2_0 Max = new EWindScreenStrengthStep_2_0(2, "max");

      public static readonly Steps<EWindScreenStrengthStep_2_0> Steps = 
          new Steps<EWindScreenStrengthStep_2_0>(
                    UnknownStepValue,
             new [] {
   Min,
   Med,
   Max
             }
      );
      private EWindScreenStrengthStep_2_0(int id, string name) : base(id, name)
      {
      }
      public static explicit operator EWindScreenStrengthStep_2_0(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator EWindScreenStrengthStep_2_0(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   public sealed class EWindScreenStrengthStep_2_1: Step 
   {
      public static readonly EWindScreenStrengthStep_2_1 UnknownStepValue =  new EWindScreenStrengthStep_2_1(-1, "UnknownStepValue - EWindScreen 2.1 - EWindScreenStrength");
      public static readonly EWindScreenStrengthStep_2_1 Min = new EWindScreenStrengthStep_2_1(0, "min");
      public static readonly EWindScreenStrengthStep_2_1 Med = new EWindScreenStrengthStep_2_1(1, "med");
      public static readonly EWindScreenStrengthStep_2_1 Max = new EWindScreenStrengthStep_2_1(2, "max");

      public static readonly Steps<EWindScreenStrengthStep_2_1> Steps = 
          new Steps<EWindScreenStrengthStep_2_1>(
                    UnknownStepValue,
             new [] {
   Min,
   Med,
   Max
             }
      );
      private EWindScreenStrengthStep_2_1(int id, string name) : base(id, name)
      {
      }
      public static explicit operator EWindScreenStrengthStep_2_1(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator EWindScreenStrengthStep_2_1(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

   public sealed class EWindScreenStrengthStep_3_1: Step 
   {
      public static readonly EWindScreenStrengthStep_3_1 UnknownStepValue =  new EWindScreenStrengthStep_3_1(-1, "UnknownStepValue - EWindScreen 3.1 - EWindScreenStrength");
      public static readonly EWindScreenStrengthStep_3_1 Min = new EWindScreenStrengthStep_3_1(0, "min");
      public static readonly EWindScreenStrengthStep_3_1 Med = new EWindScreenStrengthStep_3_1(1, "med");
      public static readonly EWindScreenStrengthStep_3_1 Max = new EWindScreenStrengthStep_3_1(2, "max");

      public static readonly Steps<EWindScreenStrengthStep_3_1> Steps = 
          new Steps<EWindScreenStrengthStep_3_1>(
                    UnknownStepValue,
             new [] {
   Min,
   Med,
   Max
             }
      );
      private EWindScreenStrengthStep_3_1(int id, string name) : base(id, name)
      {
      }
      public static explicit operator EWindScreenStrengthStep_3_1(int id)
      {
         return Steps.GetStepByID(id);
      }
      public static explicit operator EWindScreenStrengthStep_3_1(string name)
      {
         return Steps.GetStepByName(name);
      }
   }

}//EWindScreen
}//namespace FapiAccessLayer.ProductFapiConfiguration
