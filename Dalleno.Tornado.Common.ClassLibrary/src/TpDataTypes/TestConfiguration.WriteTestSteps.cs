using System.IO;
using System.Collections;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
   public partial class TestConfiguration
   {
      /// <summary>
      /// Writes one test setup in a fixed binary order: the header fields, then the autotest, then
      /// a record count, then that many step records for the wiring arrangement chosen by
      /// testConfigID. The reading side has to consume fields in exactly this order and with
      /// exactly these types. Reordering, adding or dropping any Write call, or changing a cast on
      /// a literal, shifts every later byte and changes the layout.
      /// </summary>
      public void WriteFile(ref BinaryWriter Writer, ref TwistedPairAutotest TpAutotest, ref ArrayList TpAutotestMeasurementsList, ref short testConfigID)
      {
         // The setup's own key is written as raw bytes. BinaryWriter.Write(byte[]) adds no length
         // prefix, so the reader has to know the key's byte length in advance. If
         // TestConfigurationKey or its Value is null, this throws before anything is written.
         Writer.Write(TestConfigurationKey.Value.ToByteArray());
         // Stored with whatever width CableMediaTypeEnum's declared type has. Changing that type
         // changes the size of this field and moves every later offset.
         Writer.Write(CableMediaTypeEnum);
         // BinaryWriter writes strings with a 7-bit-encoded length prefix followed by the encoded
         // bytes, so an empty Name still takes at least one byte. A null Name throws
         // ArgumentNullException here, after the key and media type have already gone out, which
         // leaves a partial header in the stream.
         Writer.Write(Name);
         // Same string rules as Name. A null Comment throws partway through the header, and an
         // empty one writes just the zero-length prefix.
         Writer.Write(Comment);
         // Like CableMediaTypeEnum, the width of this field follows the declared type of
         // OriginTypeEnum.
         Writer.Write(OriginTypeEnum);
         // Stored as a Windows file time: an 8-byte count of 100-nanosecond intervals since the
         // start of 1601, in UTC. A local DateTime is converted to UTC first. A LastModified
         // earlier than the 1601 epoch makes ToFileTime throw.
         Writer.Write(LastModified.ToFileTime());

         // The autotest writes its own block here, between the header and the step count. Whatever
         // layout TwistedPairAutotest.WriteFile produces has to end before the count that follows.
         TpAutotest.WriteFile(ref Writer);

         // The step count depends only on the range of testConfigID. Arrangements 18 through 94
         // each store a single step, and every other arrangement stores twelve. A new case number
         // has to fall on the correct side of this range, or the count will disagree with the
         // records its case writes.
         if (testConfigID >= 18 && testConfigID <= 94)
         {
            // One step record follows. Every case from 18 through 94 writes exactly one record,
            // with test ID 18 and step back allowed.
            Writer.Write((int)1);
         }
         else
         {
            // Twelve step records follow. Cases 1 to 17 and 95 to 100 each write exactly twelve
            // records, so adding or removing a step in any of them means updating this number too.
            Writer.Write((int)12);
         }

         // This instance is replaced in every step before its key is written, so the default
         // construction here never reaches the stream in any of the cases shown.
         Dalleno.Tornado.Common.KeyGenerator.Oid AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid();

         // Each step record has the same five fields in the same order: the autotest's
         // test-configuration key, the autotest key, the measurement key, a 4-byte test ID, and a
         // 1-byte step-back flag. The two leading keys are identical in every record of a setup.
         // Only the measurement key, the test ID and the flag vary.
         switch (testConfigID)
         {
            // Twelve steps in the same measurement order used by the other twelve-step
            // arrangements: DC parameter, loop resistance, continuity, IR, insulation capacitance,
            // characteristic impedance, capacitance unbalance, mutual capacitance, attenuation,
            // mutual conductance, crosstalk and shield resistance. The test IDs written in that
            // order are 7, 4, 1, 3, 8, 6, 5, 10, 9, 2, 11 and 16, so the written order is not
            // sorted by test ID.
            case 1:
               #region
               //Pair 1 to 2, Shield 1, IDs 10, 11
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d07acfb3-d7e1-4c34-9f91-3529b8a16f86"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               // The test ID is written as a 4-byte int. The cast matters: without it, the literal
               // would still resolve to the int overload, but a cast to any other type would
               // change the field's width.
               Writer.Write((int)7); //Test ID
               // The step-back flag takes one byte, written as 1 for true and 0 for false.
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("906d75b9-900a-4c60-913e-41b7db312394"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0d56e946-c52b-43af-ba49-28aeebb35ec7"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ff06fa66-8ff6-4e9b-aa5e-7570c8f147e0"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1234d243-6fdf-444b-8e01-b917e02e7f68"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cfc6a009-ebb2-4071-be28-6936f58a6020"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6fdf16e0-b0b5-4406-ab7a-c94fba081b99"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c9ca28df-5518-4a8e-9f32-3837b1027518"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9838198d-1d3b-428a-b9ea-75a632cc7760"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f46fd0dd-f24f-4f8a-8431-0097bdbce875"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f27cc873-d31d-4187-9419-6a513fff5107"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("553401a7-326c-4304-8458-a257b88e5e42"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               // The last step of this arrangement is written with stepping back disabled. It is
               // the only step here that carries false.
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same twelve measurements, test IDs and order as arrangement 1, each with its own
            // measurement keys. Only the final shield resistance step blocks stepping back.
            case 2:
               #region
               //Pair 1 to 3, Shield 1 (Can't automate), IDs 12, 13
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1a3f208e-7a59-4074-91cb-9cafa9dcf418"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("302ca6d6-bdee-4372-98fa-4f04a0b5e782"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b1333936-6297-4dc9-8dcd-5b59d4a2e42b"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("68c6879a-53c4-4c04-a2f9-e50f44124ec4"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d48ba608-0d5c-4e25-99f7-1a07da7e799d"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d2247b46-2739-4340-a79e-ad0d10035549"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e6aa9a44-32d3-4309-b749-3d59a1277fce"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("96a1d247-a7c6-488b-a433-1d1f3a707543"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("caff5012-2aac-448a-a227-e29c1353a00a"); //Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6508f84b-a8aa-4eec-9df5-d1ac38dfe7a1"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4eb65c4b-d03e-45f9-8b1e-edb32d96c067"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a865c6b0-5ff7-4e2e-ad67-caff661e61b5"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back               
               #endregion
               break;
            // Same twelve-step layout as arrangement 1 with its own measurement keys. Only the
            // final shield resistance step blocks stepping back.
            case 3:
               #region
               //Pair 1 to Shield 1, IDs 15, 16
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1827d95d-23cb-47e9-acfc-7657cace1e40"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4f7c87a6-4253-4402-8492-d6628ae2c8be"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d9f7908e-3636-487a-b84d-8848df23d539"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("81bd7213-8a2a-41e8-a29e-369b7415915e"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a78e3704-f1ec-4a6b-8381-b6a7b74849da"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e9506541-71e2-45a4-9a77-918a9a9618a5"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0bff3f28-610e-4eea-b58c-53a949f9e1b6"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a0234dda-1941-4a02-95c6-18abcbf16621"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c70752e8-e2e5-44df-ad85-24d8fd2c5def"); //Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f9f6119d-6c96-4c5d-865f-b109cf9c5098"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("60d7e823-b5ea-4228-93fd-aada4e2b5ab4"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cb3ec4ce-9830-4ffd-855b-f5596a43593d"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back 
               #endregion
               break;
            // Same twelve measurements and test IDs as arrangement 1. The step-back pattern
            // differs here: characteristic impedance (6), mutual capacitance (10) and attenuation
            // (9) block stepping back, while the final shield resistance step allows it.
            case 4:
               #region
               //Pair 1 to 2 w/Bonded end-Shield 1, IDs 17, 18
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("59300f4d-c116-4d87-98d1-7ad770853f52"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c529d7ec-fe4f-43e5-9f91-66df2c9d9111"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("df0fddd4-a17c-45a7-8107-4b444526a825"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("dac6ebb4-3b24-446c-9312-6cecdcb1df00"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0476794a-e2ff-4214-8f90-f6ef7217b446"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("aa565c6c-32eb-4e9a-998b-7cea0003ae87"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               // Stepping back is disabled for characteristic impedance in this arrangement, even
               // though the steps before and after it allow it.
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d8c31939-12cc-4035-b1ba-a70f4d58d23d"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c23051e9-44a7-4f75-accf-3b5d202caa23"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               // Mutual capacitance and the attenuation step after it both block stepping back in
               // this arrangement.
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("99c960e3-4fa8-4507-90d8-dd9842571280"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("310d168a-e1b4-40c8-a165-d70fbd06fbb3"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7002073a-22e2-4fd1-a9e6-d2ebd8adee60"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9acc7970-4f48-4bf9-88e3-fddd76cb7886"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               // In this arrangement the final shield resistance step allows stepping back, unlike
               // arrangements 1 to 3.
               Writer.Write(true); //Step Back 
               #endregion
               break;
            // Same flag pattern as arrangement 4: impedance, mutual capacitance and attenuation
            // block stepping back, and the last step allows it.
            case 5:
               #region
               //Pair 1 to 2 and Pair 2 to S Parallel Link, Shield 1, IDs 19, 20
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("66d8c113-f555-4eb5-b078-a4dd98dc7312"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5d3b26d4-89ba-493e-be3f-de3e5cb48b99"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c7dde8c2-0452-4293-86d9-16c3b7833342"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4769521c-8990-41c9-b514-b1988dc06270"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("37460c28-ed6a-43ba-a097-98c4892358d2"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("53ebe054-7a88-4998-98de-ea0c793e9e3e"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cee372ff-b72b-4ed5-8673-6df7b0492f18"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b36860ea-873c-4ef1-9c68-05e57ad3a25d"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("25be30d0-a2b1-4d92-a22f-b0f993734991"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("af13bd03-29e7-455b-a95f-9bf8a0554e29"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1020e79d-ba40-4f46-889e-b16712a92091"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a69c4df2-d0fd-4be4-8e2c-0cba9f93bd4a"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            // Same as arrangement 1, with its own keys: only the final shield resistance step
            // blocks stepping back.
            case 6:
               #region
               //Pair 1 to 3 w/Bonded end-Shield 1, IDs 21, 22
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0bb0861b-7ca5-4b52-9d65-2ba812ae43ed"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c32829a3-2bfa-4968-acc2-860ce1813f2e"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("93ca7325-62c1-4c9e-a67d-4f175e79e8d0"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("42ea438d-2917-48c9-bd11-fe0356086326"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("68b53484-644d-473f-b7ee-61f6cd48e23e"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("df4c2362-676b-4e95-9d3b-dc953cdcbe81"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f14b9e08-922c-448f-b298-75b2fc9dda77"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c0c2dfcb-bd8d-42d1-ab5e-6b5ab45692ae"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5b905ed0-ea5e-446a-8567-59e100581623"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4b0793f9-7339-4a13-8e1e-d3bf8c7e604f"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5c6fbe71-6c02-4f2c-93b7-6c61fc7cc5a6"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("385e409e-2fcc-4b3e-afde-9bb73ef7ca51"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back 
               #endregion
               break;
            // Same as arrangement 1, with its own keys: only the final step blocks stepping back.
            case 7:
               #region
               //Pair 1 to 3 and Pair 2 to 3 Parallel Link, Shield 1, IDs 23, 24
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6b364413-763a-429c-810b-3a1067ce4bfe"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("686c7bac-3279-4737-a52e-67fd6b8071c4"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("934bacaf-e1c6-4d4a-a070-8d959259c7e9"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0cbeb9fc-c9ee-4627-b094-f87281ffb73c"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a9682b8b-6c56-4853-b961-b0a2fae30fb4"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cc3c9a6e-723d-4abf-ae1c-aeab6c1eb41d"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("73a90965-d8c2-41ee-92fe-9b3e528ca9d7"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("aa710b5c-9b81-4ee5-ba51-6c55c921afef"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("540ba33a-302f-4600-89b5-0e7b9a8afdad"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ab1833fe-7865-491d-8a08-f4144ae0af0d"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c0237aeb-26f3-4612-b4fe-6f35d9ccc29d"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("73ee438a-a6c5-4248-abda-6eb44864b45e"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back 
               #endregion
               break;
            // Same as arrangement 1, with its own keys: only the final step blocks stepping back.
            case 8:
               #region
               //Pair 1 to Shield 1 w/Bonded Ends, IDs 25, 26
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1f5d6cbb-cce8-4066-934e-122ddf17121d"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("16acd9e2-cbcb-497c-b224-5d9f45c5d9f2"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e3a79a33-f751-4644-8512-4be09bd8a8c6"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5b0d8989-a9ce-4446-97b3-62198b36713b"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("3910f959-e913-4621-a620-1fe9e7bc3721"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("aa5d89c6-a833-4ace-9a28-2a5bfa1dd398"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4f11e6e1-2fb0-4ab5-a13d-d33f7747ff39"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("045de36c-4493-4d6f-9c36-827efdde46e9"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5171afbc-41f9-44cb-ac4c-bb41bb10a3e6"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d8f2ead2-7bf8-4a33-b31a-a07a5c28e7e3"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d0bacbd3-b2bc-4eae-b890-8a3d89cf3244"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c669926a-1604-46b0-8238-3ec8aea09ace"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same flag pattern as arrangement 4: steps with test IDs 6, 10 and 9 block stepping
            // back, and the final shield resistance step allows it.
            case 9:
               #region
               //Pair 2 to 3, Shield 1 (Can't automate), IDs 27, 28
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7797d7ee-9b3e-4e50-940e-3bdcd58eaa70"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d12d461a-511d-4917-ad17-77390a610b95"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("371ed27f-fac8-4d13-9308-573f15c1062a"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("caebd695-7eb0-4200-9d63-29ee8e3f76f9"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1149c77f-d697-4bd2-b588-430e44556a6a"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ea1e4776-fbf6-46b6-8ccf-99674d34e997"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d28a8bc9-e5b8-4929-904c-1a3f9ddf12e0"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("fd5866ed-389a-4de1-80f1-207af373f806"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9292cdfc-9d98-4f78-bc68-ac97eb34a446"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("97894ba1-9b52-415e-895f-fd410b1c4d2e"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("06b97959-81af-4311-ba1d-e6ff2d8a036e"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f4221e77-abce-49ce-b9ff-4ac01c6922fc"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            // Same flag pattern as arrangement 4: test IDs 6, 10 and 9 block stepping back, and
            // the last step allows it.
            case 10:
               #region
               //Pair 2 to Shield 1, IDs 29, 30
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0a178e25-6636-4f04-ae57-dbc9a901f078"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("09a75b4e-78c7-455d-ae0a-928fc8ee432d"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("84f169fd-db18-4b78-a092-4306096ab1c3"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a7af51f9-efd7-47c4-99d7-6e5e96146c89"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8a6391a1-e156-4802-bf1e-53edddf7f864"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("edf970b5-bd01-4c9e-9a61-5dd29b88da71"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("61604099-5c46-4456-b721-526c3dd48d2f"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("efc37b52-cb73-4afc-a24b-47ef3e5ed661"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("758eaf80-6aab-42df-93a5-afa81df325a8"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("50044c16-e714-414c-82f7-fed417743176"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("040d7f81-07d2-4de9-8029-3aa2020288be"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0caa67cf-da22-4203-8825-94f0d4b60b6f"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // Same as arrangement 1, with its own keys: only the final step blocks stepping back.
            case 11:
               #region
               //Pair 2 to 3 w/Bonded end-Shield 1, IDs 31, 32
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cbcad937-fe53-45ce-a9fa-318a225243d2"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("bb887564-1625-4cc0-b1ba-70e7c533fbe3"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("aea2450e-7761-419e-a412-aa56db21c631"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d0dbb429-10c2-4f13-b858-00da29b76e21"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7a8b389d-ef70-49e0-9f66-c66320670e4b"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f93265ab-ba39-4f38-9dc8-5ee787f7d4dc"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("310869dc-fabb-462a-abdb-1f274efe2716"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("770e620e-98eb-4b7c-88c1-19f869e22b45"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("af2f31b7-64df-4273-9d85-b71eb569bc37"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e35824f8-f6f1-40b4-8392-d47e12f3ecb3"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f17e7ba3-48de-4d9e-a8fc-971351703371"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6db9acd4-5514-4322-834a-20be3e9478d6"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same as arrangement 1, with its own keys: only the final step blocks stepping back.
            case 12:
               #region
               //Pair 2 to 3 and Pair 1 to 3 Parallel Link, Shield 1, IDs 33, 34
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f2ae722d-983b-4542-a013-b9df352689f9"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8a5cf7c8-f58c-4361-8471-cd265d11ace3"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("dd34d86d-883b-43c1-89b4-167a21a1c3b9"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("249ee4b7-3250-4111-8b75-023928a1d093"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("bba6f751-968f-4888-bf1d-1a83cf8cc3fd"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2570ee39-dfe9-4f11-a09b-d0c4095dec2f"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ab33e1fe-1108-4346-873b-b4b8cc591a14"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f9bd5b42-2cdf-4044-8738-c6855dd9bb9d"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6f487ffb-9692-4341-ae23-92873693ad34"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("95923b34-323a-4323-af61-29182ae3b1df"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cd66ced2-4f39-4bc6-bb0f-b39b9132a4d5"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a886251a-68b4-4e87-9613-787e0a683508"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same as arrangement 1, with its own keys: only the final step blocks stepping back.
            case 13:
               #region
               //Pair 3 to Shield 1, IDs 35, 36
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e2947851-d37a-4d1d-8f2b-54e26626aa6a"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("26a42bd6-2868-4737-9157-1aa20c794aae"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4d6142cd-4daa-4e2a-b59e-3c2a9b2c1dbc"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("28cf8801-b506-4d10-acc6-f80f67d6b77f"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9d5d35f8-ec75-4fce-9f1a-c39552a9d4ea"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b10bc9da-64a2-4dde-99f8-c9280adece8f"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ab503d3b-84b3-42d6-bb1e-8ab93fcebcf7"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b74d0983-2688-47e6-b444-74106c5b9339"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7b26063d-8320-4e64-9c21-4340dce540dc"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ebae31b8-d5e5-42b1-98bb-4664c55244ee"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b08f4558-712a-4bd3-9818-3dedbf3022d7"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c313f1e4-4b2f-4e08-9745-d69ea0991883"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same flag pattern as arrangement 4: test IDs 6, 10 and 9 block stepping back, and
            // the last step allows it.
            case 14:
               #region
               //Pair 3 to Shield 1 w/Bonded Ends, IDs 37, 38
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9f3a240a-1159-491c-9e50-945c38785e41"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b239d6e1-6540-4452-b27c-5e726a447bd5"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e554c6f3-74a3-4b8e-aadf-2db4acc37d9e"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f0f4b9d4-e5fb-4d67-a8ae-c190a6358f7b"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("3e709dc6-12ae-406e-934c-3b896cc5d6fb"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b2cea9cc-d6f8-4023-888c-88aec9fdc459"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("76023789-769f-47ed-92b4-0ce53d5bcfef"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c27e2bb1-0ff2-43e7-abbd-c9ffc5c3c118"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ecd86ee2-98a0-459a-b8a6-66faf3af4f58"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("939b06b1-958d-4579-8d40-71884747835d"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6c30c0ad-bd5d-4340-9d80-b5ddad469c73"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d8e9a853-9cec-4809-8e6a-c8fbbdf2aa45"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // Same flag pattern as arrangement 4: test IDs 6, 10 and 9 block stepping back, and
            // the last step allows it.
            case 15:
               #region
               //Pair 2 and 3 Parallel Link to Shield 1, IDs 39, 40
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("3d9d87c7-fb9f-4554-a579-760f9269b26f"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("74bea157-5189-4f02-b1f5-505dfdf5e3c9"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4a1a1cd3-1ec7-4a80-98ff-495f5caed299"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d19fe481-f705-4545-b4ce-dc705cf03e94"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b7c5f7fc-4abe-4cdf-ad33-16c89e859212"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e6af5190-9021-4192-869f-72dab7cef90e"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c15c6e64-9b0c-4055-a776-cb9357003e55"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9c2beb77-2bda-458a-87cf-72c356863022"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("419838f4-b2c3-4c58-acf4-3e48bf99bd6b"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("14f9e05e-30c9-4f2e-8e92-83e630ed7052"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("60f733d2-0786-4078-a6ec-c09e112e7ece"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4e829bcb-c125-4b9b-88e0-c9238c7e5aef"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // Same flag pattern as arrangement 4: test IDs 6, 10 and 9 block stepping back, and
            // the last step allows it.
            case 16:
               #region
               //Pair 1 to 2 and to Shield 1, IDs 41, 42
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("747ba833-f0cc-4f2f-8bd4-00cc7d0da074"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ea2bb86c-fa13-4234-bb7c-7bd764597370"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("760651b1-cc2c-4866-bedd-882a1cf6cfdf"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("746dd85d-b4fd-4511-b076-53c40f40c9e4"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0e12b1e5-5843-4770-922d-285e2c301e40"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e6a442c9-69cc-4581-ba52-7875e3690848"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("305560ac-6608-400e-8497-1f7732076ed5"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e103f81d-c46c-4648-8f71-26da6a0224c5"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2e2ffa85-bd2e-42ec-b81b-48d18ef7df8f"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("514c6d35-9d72-44a6-90a3-cda0d758a1a4"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("645c54de-1402-4258-8471-b389bc051c85"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("fe1e788a-1cc4-4500-a620-c5bcd4cbcf48"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // Same flag pattern as arrangement 4: test IDs 6, 10 and 9 block stepping back, and
            // the last step allows it.
            case 17:
               #region
               //Pair 3 to 1 and to  2 to (separate) Shield 1, IDs 43, 44
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d189d289-3957-43a9-bd2e-72c9368d5426"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d7d45f74-bc9d-48f0-ac40-6be16342a127"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f2a0d9d8-2005-4157-a715-32442bbcc735"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c4655855-c446-41e1-b35a-e467c869b6a3"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("642ddffc-463f-4176-b96d-00f89aa35f41"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("28333ebe-f910-438b-a675-bf9b72896d22"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8590b621-b856-4367-9fe7-0b00a5f91c50"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4dbab0e3-92af-49dd-b544-08d20470bef1"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e27209d7-2192-47ab-9de7-948a5692acd9"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("73d15b6d-18b7-4fe6-910d-d64a8e3fd609"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("62cb68e8-7e02-4463-a038-3c9e1e6439e4"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9b02c060-551b-496c-88e3-9e9da2d63fdc"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // The case numbers jump from 17 to 95 here. Cases 95 to 100 lie outside the 18 to 94
            // range checked above, so they are declared with a count of twelve, and each of them
            // writes twelve records.
            case 95:
               #region
               //Pair 1 to (separate) Shield 1, IDs 45, 46
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5487728d-e26d-40fc-839a-5c34f70062e2"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("310e3cac-217b-43fd-a4cf-e69f6a2b544b"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("72ea0c0c-b15a-4cad-9e1d-8b9c82523f87"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ad6ba055-a2a7-49d6-b5fc-96bad14c56ec"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("78194c2f-30ee-4adb-9225-42b9ce672667"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("79b6e79d-a3ad-462f-883d-3601ca93df45"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("04a21597-8825-4b50-8d62-7fe52d12e94e"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("378a749a-0118-4c61-b81e-6df26bd27058"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("516e5f6e-7bc2-4f4b-9e97-ecb067b7b223"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("df406688-529b-4442-85f9-06ef2ab89bca"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ce2fa53d-cf14-49c7-af38-e1f6dd0ed92b"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c4444d38-cbb1-478c-976b-87c768c7bb35"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Test IDs 6, 10 and 9 and the final step all block stepping back, the same pattern as
            // arrangement 95.
            case 96:
               #region
               //Pair 2 to Shield 1, IDs 47, 48
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("38d01f29-4c68-4dff-82df-237cc4de4840"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b5c8669f-695e-4ceb-a403-a4c7b1397db1"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2fde00d0-402b-4da1-88ed-f1f5dfc7e853"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("128c5701-3e5e-4299-be4c-0bbcbc479ea3"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("179e8fc1-3db4-49eb-900a-89b971607971"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5a399541-7da2-4e09-b3a0-d43e73254edd"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("44eb27a6-b1ab-43d8-9777-ea8424430c83"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b98f424f-8a62-40a8-9e00-de4e29cdab10"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a36b619a-39ff-435a-b458-3f1029d749d0"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("943266bb-8c6e-4af0-9268-26b887f50413"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c0b16de5-2805-4619-905c-0a029d813f2a"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("78c079b8-d0ef-4e13-a6c0-207f5a887c25"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Here characteristic impedance allows stepping back. Mutual capacitance, attenuation
            // and the final step block it.
            case 97:
               #region
               //Pair 3 to (separate) Shield 1, IDs 49, 50
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("bb9822d3-f53e-46ad-bc07-fb290ae8bd44"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4e3d463f-4f54-4709-b9eb-fdd99b9b9309"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c1182fe1-ff65-4a06-a2df-4c701af04445"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7a26d63f-5013-40be-b3d4-40f85ff7502e"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d83ac54c-d874-4129-b6ba-7d3b8f41f513"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8d9a57c9-c000-490d-8552-6928c94605ec"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cdea72c7-26ee-465c-b8a7-601ed9095804"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a3e45c22-8310-4bca-8f0e-72c236f0c455"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("05e2f58e-6486-4dd8-8894-92196bdc3d66"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("60aa681d-79ff-4eed-a0d3-60c442e3c070"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2257e5ad-eb4d-4751-a72a-4206536c138e"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f2c025fd-b206-4e0d-abb4-aa3d5ba9fa12"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same pattern as arrangement 95: test IDs 6, 10 and 9 and the final step block
            // stepping back.
            case 98:
               #region
               //Pair 1 to 2 to (separate)Shield 1, IDs 51, 52
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ee72962a-3231-4415-a357-1b97d0c73ec0"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1af375ca-b2a9-45fb-ada4-233cd10a50d2"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("03bbf4a7-62c3-4479-82e4-5b74ab4de989"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cfb21c5a-3c4b-478f-8c8f-2e0259ff65b8"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c8c1c530-c91a-4e9a-86a4-20b3edfaf6fe"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("075e316f-e6fa-4694-ac0f-6cc535abf1ae"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b0cba024-af71-4585-9d7a-5a539b7cf88a"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("aba239a1-8321-464b-bcaa-d9a80a7d3664"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e23289cb-73e0-41f2-a361-7e4130d66bc6"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("08f4c64c-74d2-4457-bb70-a14e94cb9a1c"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("bad78757-66d9-4055-8d10-215c5c32dec1"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("14a011a6-8825-4be0-9317-1cab759a72ab"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same pattern as arrangement 97: mutual capacitance, attenuation and the final step
            // block stepping back, while impedance allows it.
            case 99:
               #region
               //Pair 3 to 1 and to 2 to Shield 1, IDs 53, 54
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("562e772b-5ed6-4a39-a7ea-5adb5b75e970"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a9bd1420-ed1c-4ce5-a4af-abfe373f2676"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8863f081-183f-4a15-9d4e-f39f8f6c535e"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("349eedb2-9c11-41da-b28b-db9b7e0f992e"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e41a0836-6642-4ebd-b6d6-9a90325810c5"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2cd99068-50aa-4576-8834-be0ca7cc2e87"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6aae5980-db87-499c-b170-e88816084bbf"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("701853d1-63fe-450f-91bd-c81a321b1442"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7e7f50e8-acfc-4715-9017-5339e93a0dc2"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("6a3e6aee-7808-4454-9125-67c4553c2a4d"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("23ac20ce-465c-4531-9c7b-b8cb15394adb"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("86f53a8f-41a5-4c85-a81f-d38ec044b626"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Same pattern as arrangement 97: mutual capacitance, attenuation and the final step
            // block stepping back.
            case 100:
               #region
               //All Pairs To Shield 1, IDs 55, 56
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e4e87b9f-d948-420b-8ed1-105abeaf0512"); //DC Parameter
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)7); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("936d3946-a826-431b-b9e5-d6d73c8e9353"); //Loop Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)4); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7bdb7446-ce90-491c-b22d-9d4b271dfc5e"); //Continuity
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)1); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5a6ba25d-3b39-4356-b164-b839f77e925b"); //IR
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)3); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c2812102-4ed1-4e5f-afc8-a6f0496c014d"); //Insulaiton Capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)8); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("528eacb7-1fae-4cfe-b3d0-a0d7d7d1e5fc"); //Characteristic Impedance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)6); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d9e89ac2-f2f5-4c06-8be9-20501166f1c8"); //Capacitance Unbalance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)5); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b9e671e7-cd3c-47c6-950d-5ff8edd7d2ee"); //Mutual capacitance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)10); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a01717ae-e72d-48a2-9607-3b5ea46310d0"); //Characteristic Attenuation
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)9); //Test ID
               Writer.Write(false); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("41998cb8-5ef3-453a-b15e-c220b444a612"); //Mutual Conductance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)2); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("fe69d136-f71c-4d20-bea5-9c813e02af26"); //Crosstalk near and far
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)11); //Test ID
               Writer.Write(true); //Step Back

               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9bab297e-0d68-4591-9167-2d258b9d7681"); //Characteristic Shield Resistance
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)16); //Test ID
               Writer.Write(false); //Step Back
               #endregion
               break;
            // Cases 18 through 94 each write exactly one record, matching the count of 1 chosen
            // above. Each of those records uses test ID 18 and allows stepping back. The
            // arrangements in this range differ only by their measurement key.
            case 18:
               #region
               //NEXT - 4x4, IDs 57 - 60
               //Loss - 6x4, IDs 65 - 68                              
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a8bd3a4e-218e-40a5-a8be-f3b8ab3bd231"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               // Every single-step arrangement shares test ID 18. The measurement key is the only
               // field that tells these arrangements apart in the file.
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 19:
               #region
               //FEXT - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4251bad0-9647-44dc-84a1-eed9d3a175e7"); //Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 20:
               #region
               //ANEXT - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8d23c35c-e16f-4eb3-a3c9-f8576e0a2293"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 21:
               #region
               //AFEXT - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e54cc238-ad3b-4215-8ef7-ed298cde55dc"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 22:
               #region
               //ELTCTL - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2a18a6e0-77f2-4667-9a3c-b7548f79ce6b"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 23:
               #region
               //ACRSTLM - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("00a8dd0e-fc33-44e0-9a78-6fbd37123293"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 24:
               #region
               //LCLT - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("5f19b7a3-ff7c-4ee2-8b0f-d16cb9b290d2"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 25:
               #region
               //LTCL - 4x4, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("36c5a219-22d2-4da6-9364-553b3b8496d5"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 26:
               #region
               //NEXT - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7c3d4d68-f526-4b24-af4b-64eb66b77fc3"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 27:
               #region
               //FEXT - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("060f2079-bc55-41af-868a-1f018879db91"); //Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 28:
               #region
               //ANEXT - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("40859046-1b72-4407-adb4-36b83790f874"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 29:
               #region
               //AFEXT - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("361433bb-893f-4a3a-b72d-65445aeb491d"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 30:
               #region
               //ELTCTL - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ddbbc9cb-c33a-4832-8b8a-8ace2e807b78"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 31:
               #region
               //ACRSTLM - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("179929c1-1b1e-4988-96bd-ca5a05bb625c"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 32:
               #region
               //LCLT - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0b538b58-fd6c-4cdc-9fd2-92d7953e9b30"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 33:
               #region
               //LTCL - 6x6, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("f7e6f266-a43d-4236-aa8b-37998040ddde"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 34:
               #region
               //NEXT - 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cb9aff02-aee3-45bb-9ff3-fe1cbeb94cd2"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 35:
               #region
               //Loss - 8x8, IDs 65 - 68                              
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("64b0aaac-2874-4d2f-96d0-70be9903d9bb"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back

               #endregion
               break;
            // Cases are not listed in numeric order from here on: 53 to 60 come before 36. Order
            // does not matter in a C# switch, but when adding a case, search by value rather than
            // by position.
            case 53:
               #region
               //Pair 4-3 /4-5 Attenuation, IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4b1f7ae1-c235-40a1-a8ff-3858fced37ae"); //Pair-Pair NEXT
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 54:
               #region
               //Pair 4-3 /4-5 NEXT, IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("dd0c1b8b-6fe8-437c-a1aa-e641729f042d"); //Pair_Pair FEXT
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 55:
               #region
               //Pair 4-3 /4 -5 FEXT, IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("4b1f7ae1-c235-40a1-a8ff-3858fced37ae"); //Pair_Pair ATTFEXT
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 56:
               #region
               //Pair 4-3 /4-5 ATTFEXT, IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e1364f60-3d6d-436e-9591-ddb0caff8e61"); //Pair-Pair ELFEXT
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 57:
               #region
               //Pair 4-3 /4-5 ELFEXT, IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("e7bf4910-9c25-48f2-821c-773ea44f584a"); //Pair-Pair ELFEXT SUM (PSELFEXT)
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 58:
               #region
               //Pair 4-3 /4-5 ELFEXT SUM (PSELFEXT), IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8e61dd10-fb70-4072-878c-c1cc15ab395f"); //Pair_Pair ATTELFEXT
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 59:
               #region
               //Pair 4-3 /4-5 ATTELFEXT, IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("dd770561-a52f-40fd-af1e-55196ff9e0eb"); //Power Sum NEXT (PS NEXT)
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 60:
               #region
               //Pair 4-3 /4-5 Power Sum NEXT (PS NEXT), IDs69 - 72
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a0a68f65-12a8-4060-9bbf-866fc13202ac"); //Pair-Pair Power Sum NEXT
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // The 8x8 group resumes here after the block for cases 53 to 60.
            case 36:
               #region
               //ANEXT- 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("c312a664-6e4d-4f9b-b38e-3ee04ff2e88c"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 37:
               #region
               //AFEXT - 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("609aad86-c84a-45f0-92f5-a59d07d9beac"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 38:
               #region
               //ELTCTL - 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("85ea86e9-e8aa-483e-8fa6-ac647f93712b"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 39:
               #region
               //ACRSTLM - 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a0468afa-94e5-4eaf-887a-88ea2522544d"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 40:
               #region
               //LCLT - 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8c46a89b-4330-450b-8e51-3fa1ebd1a81f"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 41:
               #region
               //LTCL - 8x8, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9d71fdea-45c5-4877-a9b5-e1ab19f4def4"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 42:
               #region
               //NEXT - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("fd82aca2-b8ce-4166-af5a-7a999b8589cf"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 43:
               #region
               //FEXT - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a0d87932-882e-405a-9b21-7bbb75edf8fa"); //Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 44:
               #region
               //ANEXT - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d96dd78c-a252-46b0-badc-cfc861c3d7b0"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 45:
               #region
               //AFEXT - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("42c7f50b-a1e3-4e89-bd93-2c14e6d62b06"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 46:
               #region
               //ELTCTL - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d1cad2a7-971b-44cd-8bc5-451715b52ace"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 47:
               #region
               //ACRSTLM - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("293008b7-ba0e-4529-a253-b24ae476d1b1"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 48:
               #region
               //LCLT - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("15d9a86d-9cfd-4e9c-b1f8-c494b792119c"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 49:
               #region
               //LTCL - 10x10, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("266d3ef3-54e9-4c03-afbf-8d7b981ff770"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 50:
               #region
               //NEXT - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("dbd83e85-2321-4a17-8cf1-b88274b869a3"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 51:
               #region
               //FEXT - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("95f82903-9e89-460a-9333-eec25adee4cb"); //Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 52:
               #region
               //ANEXT - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0126beaf-d364-4e2e-8b6f-afd0d3674685"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // Case 61 continues the 12x12 group after case 52, because 53 to 60 are taken by the
            // pair-to-pair block above.
            case 61:
               #region
               //AFEXT - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("01aaf963-8115-47ff-af13-daa16142bc71"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 62:
               #region
               //ELTCTL - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("af7d6646-139d-4135-8179-6746b03bbe77"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 63:
               #region
               //ACRSTLM - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("33562def-e96a-429d-8159-1bac8400bd5c"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 64:
               #region
               //LCLT - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("b4e9920a-26fc-4398-a0c7-2758da2432b2"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 65:
               #region
               //LTCL - 12x12, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("00124c78-093a-4292-9ce4-631bc833309e"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 66:
               #region
               //NEXT - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("1d9e5666-7ba8-491d-9f48-dba1bd12d32b"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 67:
               #region
               //FEXT - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ca576d2f-551b-4283-9f12-4e53d655cc24"); //Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 68:
               #region
               //ANEXT - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("0824e925-9ea4-42ea-9bfc-066883ccf7fc"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 69:
               #region
               //AFEXT - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("965a9a49-f0da-4c6f-bf52-41f2a7a38db5"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 70:
               #region
               //ELTCTL - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ab3c2fe2-a868-4eae-b9b8-19a274e7d56f"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 71:
               #region
               //ACRSTLM - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8ea2f40d-e854-4951-95d7-936de7244688"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 72:
               #region
               //LCLT - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("8e425bdf-0d08-49dc-8b8c-9037492932a7"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 73:
               #region
               //LTCL - 14x14, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2a99528e-79df-481e-a707-67b491c7397c"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 74:
               #region
               //NEXT - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("bafd174a-24c8-43c2-bd76-49db8aa1ab6d"); //Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 75:
               #region
               //FEXT - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("78b1ff78-5cd4-4e82-8fe3-5b26df9873df"); //Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 76:
               #region
               //ANEXT - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a84e40e6-0cde-43d4-8ec9-d9a1629becc3"); //Attentuated Near End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 77:
               #region
               //AFEXT - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("a62cef87-85ca-4472-9381-b7935d333aad"); //Attentuated Far End Crosstalk
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 78:
               #region
               //ELTCTL - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("7d32f4c5-aaf5-4b9a-8ba1-97a05be4d92c"); //Equal Level Transfer Crosstalk Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 79:
               #region
               //ACRSTLM - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("9d16bfa9-4f85-4056-aa13-4fbd40791e3e"); //Attenuation to Crosstalk Limit
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 80:
               #region
               //LCLT - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cf521df4-0c4a-4ec1-9ae3-b0c7ed2d91ab"); //Longitudinal Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back 
               #endregion
               break;
            case 81:
               #region
               //LTCL - 16x16, IDs 57 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cf521df4-0c4a-4ec1-9ae3-b0c7ed2d91ab"); //Longitudinal Transfer Conversion Loss
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // Cases 82 to 93 cover the multi-ended steps for sizes 11x11 through 16x16, first for
            // one measurement group and then for the PSXT group. Each still writes a single record
            // with test ID 18.
            case 82:
               #region
               //Multi Ended Next/Fext - 11x11, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("d6b291d5-c0ed-4bc4-8a53-7350e4d1d6f6"); //11x11
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 83:
               #region
               //Multi Ended Next/Fext - 12x12, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("fb0098a3-572b-4125-b3d3-3d28c12e0af2"); //12x12
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 84:
               #region
               //Multi Ended Next/Fext - 13x13, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("2be7bfcf-ac16-4e48-892e-937c1417bbee"); //13x13
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 85:
               #region
               //Multi Ended Next/Fext - 14x14, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("49e833b1-3d23-485f-87f2-3db096d6b951"); //14x14
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 86:
               #region
               //Multi Ended Next/Fext - 15x15, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("29418ee6-dea1-495c-9999-0408cce1e363"); //15x15
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 87:
               #region
               //Multi Ended Next/Fext - 16x16, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("63a3aaf3-dee7-43a2-b5a7-09a3eb9cd0ed"); //16x16
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 88:
               #region
               //Multi Ended PSXT - 11x11, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("72bdd8d3-6b40-411e-9cc2-684d50ef400a"); //11x11
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 89:
               #region
               //Multi Ended PSXT - 12x12, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cd01cb46-09df-4437-a206-9e91eaabffce"); //12x12
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 90:
               #region
               //Multi Ended PSXT - 13x13, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("cd0a3035-324f-4464-b42c-195277d59046"); //13x13
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 91:
               #region
               //Multi Ended PSXT - 14x14, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("df693706-8dc2-4d7b-92ec-b902734db67e"); //14x14
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 92:
               #region
               //Multi Ended PSXT - 15x15, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("dc727387-db84-4451-89c4-0dbe06832a3c"); //15x15
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            case 93:
               #region
               //Multi Ended PSXT - 16x16, IDs 58 - 60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ff03ee9e-3d90-4bf9-9702-8ef62ae0d053"); //16x16
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
            // 94 is the upper end of the single-record range checked above. A new single-step case
            // numbered above 94 would be counted as twelve records.
            case 94:
               #region
               //Multi Ended Shield-Shield ACRCOUPLING, IDs 57-60
               Writer.Write(TpAutotest.TestConfigurationKey.Value.ToByteArray()); //Test Configuration
               Writer.Write(TpAutotest.TwistedPairAutotestKey.Value.ToByteArray()); //Autotest
               AutoTestOid = new Dalleno.Tornado.Common.KeyGenerator.Oid("ba5764f4-e519-47d4-94e5-24b1112be23d"); //Attenuation to Coupling Attenuation Ratio
               Writer.Write(AutoTestOid.Value.ToByteArray());
               Writer.Write((int)18); //Test ID
               Writer.Write(true); //Step Back
               #endregion
               break;
         }
      }
   }
}
