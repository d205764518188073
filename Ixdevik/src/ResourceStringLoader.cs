/*
 * Turns an integer id into text stored in an encoded table embedded in the assembly, and caches
 * each result by id. GetString answers from the cache and otherwise calls Load. On its first
 * successful run, Load opens the resource through ResourceReader, reads the key header, takes the
 * assembly's public key token and derives a mask into static fields; later calls reuse them. Under
 * a lock on the cache, Load seeks to a position derived from the id and reads the entry's key,
 * length-and-flags word and bytes. Outside the lock it decodes them: a chained XOR, an optional
 * token pass, optional decompression, then ASCII or UTF-16 text.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class ResourceStringLoader
{
   /// <summary>
   /// The static constructor sets bit 16; Load tests this field on first open and, if the tested
   /// bits are clear, replaces state.
   /// </summary>
   private static int flags;

   /// <summary>
   /// When equal to one fixed value, every lookup returns a three-character marker; its snapshot
   /// also steers the token pass, the text width and the final check.
   /// </summary>
   private static int state;

   /// <summary>
   /// Decoded strings by id; also the lock object for setup and for every read from the shared
   /// stream.
   /// </summary>
   private static ConcurrentDictionary<int, string> cache;

   /// <summary>
   /// Adjusted by the static constructor, folded into the mask on first open, then zeroed.
   /// </summary>
   private static int seed;

   /// <summary>
   /// Stays null until the first successful open; a non-null value is what tells Load that setup is
   /// done.
   /// </summary>
   private static ResourceReader reader;

   /// <summary>
   /// Mask derived on first open, reused for every later id and XORed into per-entry key bytes.
   /// </summary>
   private static int key;

   /// <summary>
   /// Consulted only when there is no shared key: -1 means each entry stores its own key length,
   /// and any other value is the key length for all entries.
   /// </summary>
   private static short fixedKeyLength;

   /// <summary>
   /// The assembly's public key token, or null when it has none.
   /// </summary>
   private static byte[] publicKeyToken;

   /// <summary>
   /// Key used for every entry when the header gives a non-zero length; otherwise null.
   /// </summary>
   private static byte[] sharedKey;

   /// <summary>
   /// Creates the cache and sets the seed and flags that Load consumes on first open; static
   /// constructor semantics make the cache exist before GetString runs.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   static ResourceStringLoader()
   {
      int baseValue = 1317390650;
      int mixed = 1171223297 ^ baseValue;
      cache = new ConcurrentDictionary<int, string>();
      seed += ~-(-~~-(-~~-~(baseValue + -1650738949 ^ mixed)));
      flags |= 16;
   }

   /// <summary>
   /// A cached id returns without touching the stream or the lock; a miss goes to Load with
   /// interning and caching enabled.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   internal static string GetString(int id)
   {
      string result;
      if (cache.TryGetValue(id, out result))
      {
         return result;
      }

      return Load(id, true);
   }

   /// <summary>
   /// Loops so that a redirect entry can substitute a new id; on the retry the cache is checked
   /// first because the target may already be decoded.
   /// </summary>
   [MethodImpl(MethodImplOptions.NoInlining)]
   private static string Load(int id, bool intern)
   {
      int seedA = -1303782043;
      int seedB = 1598826314 ^ seedA;
      bool retry = false;
      while (true)
      {
         string result;
         if (retry && cache.TryGetValue(id, out result))
         {
            return result;
         }

         int mask;
         int work;
         int length;
         int header;
         int stateSnapshot;
         int expected;
         int mix;
         byte[] keyData;
         byte[] token;
         byte[] data;
         StringBuilder builder;
         // Seeking and reading share one stream, so everything that moves its position or touches
         // setup fields stays inside this lock.
         lock (cache)
         {
            if (reader == null)
            {
               Assembly executingAssembly = Assembly.GetExecutingAssembly();
               state |= seedA + 986942280 ^ seedB;
               // The resource name is built character by character from the seed arithmetic.
               builder = new StringBuilder();
               work = 363808893 - seedA + seedB;
               builder.Append((char)(byte)(work >> 8)).Append((char)(byte)(work >> 24)).Append((char)(byte)(work >> 16)).Append((char)(byte)work);
               work = (-500722671 ^ seedA) - seedB;
               builder.Append((char)(byte)(work >> 8)).Append((char)(byte)(work >> 24)).Append((char)(byte)work).Append((char)(byte)(work >> 16));
               work = seedA + -403907832 ^ seedB;
               builder.Append((char)(byte)work).Append((char)(byte)(work >> 24)).Append((char)(byte)(work >> 8)).Append((char)(byte)(work >> 16));
               work = (-1598825695 ^ seedA) + seedB;
               builder.Append((char)(byte)work);
               Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(builder.ToString());
               // Where the table is absent, each id answers a placeholder that names it.
               if (manifestResourceStream == null)
               {
                  return "[" + id + "]";
               }

               // The header starts with a 16-bit shared key length; zero means no shared key, and
               // a second 16-bit value then sets fixedKeyLength.
               reader = new ResourceReader(manifestResourceStream);
               short sharedKeyLength = (short)(reader.ReadInt16() ^ (short)(-~-~-~~-~(-1622187496 - seedA - seedB)));
               if (sharedKeyLength == 0)
               {
                  fixedKeyLength = (short)(reader.ReadInt16() ^ (short)(-~~-(-~-~~(1622167552 + seedA ^ seedB))));
               }
               else
               {
                  sharedKey = reader.ReadBytes(sharedKeyLength);
               }

               publicKeyToken = GetPublicKeyToken(GetAssemblyName(executingAssembly));
               mask = seed;
               mask ^= 248414673 - seedA + seedB;
               // Seed is cleared once folded in, so its value enters the mask only once.
               seed = 0;

               int accumulator = (mask ^ (seedA ^ 2069776477) - seedB) * (1622162713 + seedA + seedB) % (seedA ^ 1592486567 ^ seedB);
               int step = 1622157537 + seedA + seedB;
               // Each item from the enumerator is folded into accumulator and also reduces step,
               // so the final mask depends on the whole sequence; the finally block releases the
               // enumerator even if iteration throws.
               ITypedEnumerator<int> enumerator = ((IEnumerableOf<int>)new SequenceIterators.CombinedSequenceIterator((seedA ^ 1598826312) - seedB) { age = accumulator }).GetEnumerator();
               try
               {
                  while (enumerator.MoveNext())
                  {
                     accumulator ^= enumerator.Current() - step;
                     step -= accumulator + 3 >> 8;
                  }
               }
               finally
               {
                  if (enumerator != null)
                  {
                     enumerator.Release();
                  }
               }

               mask ^= -984691608 - seedA + seedB + -~~-(-~-~~(seedA ^ -1598826107 ^ seedB));
               mask ^= -~-~-~~-~-~(-885021109 - seedA + seedB);
               mask = accumulator + mask;
               // Stored so that later calls skip setup and reuse this mask.
               key = mask;
               state = state & (seedA ^ 1353963576 ^ seedB) ^ -985399878 - seedA + seedB;
               if ((flags & -~~-(-~-~~-~(-1598826310 ^ seedA ^ seedB))) == 0)
               {
                  state = -1622113458 - seedA - seedB;
               }
            }
            else
            {
               mask = key;
            }

            if (state == (seedA + 985363504 ^ seedB))
            {
               char[] marker = new char[3];
               marker[0] = (char)(-1622157332 - seedA - seedB);
               marker[1] = '0';
               marker[2] = (char)(seedA + 1622157508 + seedB);
               return new string(marker);
            }

            // The id is XORed with constants and the mask to give the entry's byte offset in the
            // stream.
            int position = id ^ 602514849 - seedA - seedB ^ mask;
            position ^= (seedA ^ -984134181) + seedB;
            reader.GetStream().Position = position;
            if (sharedKey != null)
            {
               keyData = sharedKey;
            }
            else
            {
               short keyLength = fixedKeyLength == -1 ? (short)(reader.ReadInt16() ^ -1622163415 - seedA - seedB ^ position) : fixedKeyLength;
               if (keyLength == 0)
               {
                  keyData = null;
               }
               else
               {
                  keyData = reader.ReadBytes(keyLength);
                  for (int i = 0; i != keyData.Length; i++)
                  {
                     // Byte i takes key shifted right by 8 × (i mod 4), cycling through key's four
                     // bytes lowest first.
                     keyData[i] ^= (byte)(key >> ((3 & i) << 3));
                  }
               }
            }

            // The decoded word is both a byte count and a flags field; one special value marks a
            // redirect whose next four bytes hold the real id.
            length = reader.ReadInt32() ^ position ^ ~-(-~~-~-~(seedA + 1543235298 ^ seedB)) ^ mask;
            if (length == (1598826312 ^ seedA) - seedB)
            {
               byte[] redirect = reader.ReadBytes(4);
               id = seedA + 2104486401 + seedB ^ mask;
               // The redirect bytes are assembled in the order 2, 0, 3, 1 from low to high, then
               // XORed with the negated derived value.
               id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
               retry = true;
               continue;
            }

            stateSnapshot = state;
            expected = (seedA ^ 1599561680) - seedB;
            mix = stateSnapshot - 12;
            header = length;
            // Only the low bits give the byte count; the high bits carry the ASCII, compression
            // and no-cache flags tested after the lock.
            length &= seedA + 816851051 ^ seedB;
            // ReadBytes returns fewer bytes if the stream ends early; the XOR loop runs over
            // data.Length.
            data = reader.ReadBytes(length);
            token = publicKeyToken;
         }

         // The flags come from header, the unmasked copy, because length has already lost those
         // bits.
         bool ascii = (header & (-2135697228 ^ seedA) + seedB) != 0;
         bool compressed = (header & -548415596 - seedA - seedB) != 0;
         bool skipCache = (header & (-548657334 ^ seedA ^ seedB)) != 0;

         // Each output byte mixes key byte 1, the previous encoded byte plus 3, and one byte of a
         // 16-bit pool; the pool comes from a linear congruential generator seeded from key bytes
         // 0 and 2 and the entry length.
         byte keyByte = keyData[1];
         int count = data.Length;
         byte previous = (byte)(count + 11 ^ keyByte + 7);
         uint generator = (keyData[0] | (uint)keyData[2] << 8) + ((uint)previous << 3);
         ushort pool = 0;
         for (int index = 0; index < count; index++)
         {
            // Even indices advance the generator; this index uses the low byte of its upper half,
            // and the next index uses the high byte.
            if ((1 & index) == 0)
            {
               generator = generator * (uint)(-1621943407 - seedA - seedB) + (uint)(987334535 + seedA ^ seedB);
               pool = (ushort)(generator >> 16);
            }

            byte poolByte = (byte)pool;
            pool >>= 8;
            byte current = data[index];
            data[index] = (byte)(keyByte ^ current ^ 3 + previous ^ poolByte);
            // previous keeps the encoded byte, not the decoded one, so each output depends on the
            // encoded byte before it.
            previous = current;
         }

         // Runs when token presence agrees with the state check; each byte is XORed with token
         // byte (index mod 8) rotated left by three bits, so 0x81 becomes 0x0C.
         if ((token != null) == (stateSnapshot == expected))
         {
            for (int index = 0; index < length; index++)
            {
               byte tokenByte = token[index & 7];
               tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
               data[index] = (byte)(data[index] ^ tokenByte);
            }
         }

         byte[] plain;
         int plainLength;
         if (!compressed)
         {
            plain = data;
            plainLength = length;
         }
         else
         {
            // Compressed entries open with their decoded size in four bytes ordered 2, 3, 0, 1
            // from low to high, and the compressed stream starts at offset 4.
            plainLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
            plain = new byte[plainLength];
            Decompress(data, 4, plain);
         }

         // ASCII entries map one byte to one char; others are read as little-endian UTF-16 pairs,
         // so 0x41 0x00 gives 'A'.
         if (ascii && mix == expected - 12)
         {
            char[] chars = new char[plainLength];
            for (int index = 0; index < plainLength; index++)
            {
               chars[index] = (char)plain[index];
            }
            result = new string(chars);
         }
         else
         {
            char[] chars = new char[plainLength / 2];
            int charIndex = 0;
            for (int index = 0; index < plainLength; index += 2)
            {
               chars[charIndex++] = (char)(plain[index] | plain[index + 1] << 8);
            }
            result = new string(chars);
         }

         mix += (-1598825675 ^ seedA) + seedB + (mix & 3) << 5;
         // The same formula is applied to mix and to the expected value; only a mismatch replaces
         // the text with a number formatted by the one-character format string built below.
         if (mix != expected - 12 + (seedA + 985406793 - seedB + (expected - 12 & 3) << 5))
         {
            int number = length + id ^ -984470098 - seedA + seedB ^ mix & (seedA ^ 1598825049) - seedB;
            builder = new StringBuilder();
            work = seedA + 1622157508 + seedB;
            builder.Append((char)(byte)work);
            result = number.ToString(builder.ToString());
         }

         // Entries flagged no-cache, and calls with intern false, skip interning and the cache, so
         // they are decoded again on each request.
         if (!skipCache && intern)
         {
            result = string.Intern(result);
            cache[id] = result;
         }

         return result;
      }
   }

   /// <summary>
   /// Falls back to parsing FullName when GetName throws.
   /// </summary>
   private static AssemblyName GetAssemblyName(Assembly assembly)
   {
      try
      {
         return assembly.GetName();
      }
      catch
      {
         return new AssemblyName(assembly.FullName);
      }
   }

   /// <summary>
   /// An empty token becomes null, so callers need only a null check.
   /// </summary>
   private static byte[] GetPublicKeyToken(AssemblyName assemblyName)
   {
      byte[] array = assemblyName.GetPublicKeyToken();
      if (array != null && array.Length == 0)
      {
         array = null;
      }

      return array;
   }

   /// <summary>
   /// Each control byte holds flags for the next eight items, lowest bit first: a set bit means a
   /// two-byte back-reference and a clear bit means one literal byte. Decoding stops when target is
   /// full or when a reference points before its start.
   /// </summary>
   private static void Decompress(byte[] source, int offset, byte[] target)
   {
      int written = 0;
      int bit = 128;
      int control = 0;
      int total = target.Length;
      while (written < total)
      {
         if ((bit = bit << 1) == 256)
         {
            bit = 1;
            control = source[offset++];
         }

         if ((control & bit) != 0)
         {
            // The upper six bits of the first byte give count minus 3, and its low two bits plus
            // the second byte give a 10-bit distance; bytes 0x05 0x10 copy 4 bytes from 272 back.
            int count = (source[offset] >> 2) + 3;
            int distance = ((source[offset] << 8) | source[offset + 1]) & 1023;
            offset += 2;
            int from = written - distance;
            if (from < 0)
            {
               return;
            }

            // Copies one byte at a time, so a distance shorter than the count repeats recent
            // output; distance 1 repeats a single byte.
            while ((count = count - 1) >= 0 && written < total)
            {
               target[written++] = target[from++];
            }
         }
         else
         {
            target[written++] = source[offset++];
         }
      }
   }

   /// <summary>
   /// Little-endian reader over the resource stream; Load sets the stream position directly through
   /// GetStream.
   /// </summary>
   private sealed class ResourceReader
   {
      private Stream stream;

      private byte[] buffer;

      public ResourceReader(Stream stream)
      {
         this.stream = stream;
         this.buffer = new byte[4];
      }

      public Stream GetStream()
      {
         return this.stream;
      }

      public short ReadInt16()
      {
         this.Fill(2);
         return (short)(this.buffer[0] | this.buffer[1] << 8);
      }

      public int ReadInt32()
      {
         this.Fill(4);
         return this.buffer[0] | this.buffer[1] << 8 | this.buffer[2] << 16 | this.buffer[3] << 24;
      }

      private static void ThrowEndOfStream()
      {
         throw new EndOfStreamException();
      }

      /// <summary>
      /// Loops because Stream.Read may return fewer bytes than asked; a zero read throws
      /// EndOfStreamException. Callers pass at most 4, the buffer size.
      /// </summary>
      private void Fill(int count)
      {
         int offset = 0;
         int read = 0;
         if (count == 1)
         {
            read = this.stream.ReadByte();
            if (read == -1)
            {
               ThrowEndOfStream();
            }

            this.buffer[0] = (byte)read;
            return;
         }

         do
         {
            read = this.stream.Read(this.buffer, offset, count - offset);
            if (read == 0)
            {
               ThrowEndOfStream();
            }

            offset += read;
         }
         while (offset < count);
      }

      public void Close()
      {
         // The fields are cleared before the stream is closed, so a second call finds nothing to
         // close.
         Stream current = this.stream;
         this.stream = null;
         if (current != null)
         {
            current.Close();
         }

         this.buffer = null;
      }

      /// <summary>
      /// A short stream is not an error here: the result is trimmed to the bytes actually read.
      /// </summary>
      public byte[] ReadBytes(int count)
      {
         if (count < 0)
         {
            throw new ArgumentOutOfRangeException();
         }

         byte[] array = new byte[count];
         int total = 0;
         do
         {
            int read = this.stream.Read(array, total, count);
            if (read == 0)
            {
               break;
            }

            total += read;
            count -= read;
         }
         while (count > 0);
         if (total != array.Length)
         {
            byte[] shortened = new byte[total];
            Buffer.BlockCopy(array, 0, shortened, 0, total);
            array = shortened;
         }

         return array;
      }
   }
}
