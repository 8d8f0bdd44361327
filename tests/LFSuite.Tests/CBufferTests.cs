/*
 * Round-trip tests for CBuffer, a typed byte buffer: values are appended with Add calls and read
 * back in the same order with Next calls after ResetPos moves reading to the start. The tests also
 * pin down how GetString renders tags and values, and that CopyTo, CopyFrom and the ByteArray
 * setter give buffers that BinaryEqual treats as equal. They check that Add appends at the end
 * whatever the read position, and that a mismatched type or an oversized size ends in an Exception
 * whose message starts with an Err code.
 */
using System;
using System.Drawing;
using clLFS;
using Xunit;

namespace LFSuite.Tests
{
    public class CBufferTests
    {
        /// <summary>
        /// Writes one value of each Add kind after a leading tag, including a non-ASCII letter and
        /// a negative integer, so a single read-back covers every type.
        /// </summary>
        private static CBuffer Filled()
        {
            CBuffer _buffer = new CBuffer();
            _buffer.AddTag("Strip");
            _buffer.AddString("Sample ä");
            _buffer.AddInteger(-1234);
            _buffer.AddDouble(3.5);
            _buffer.AddBoolean(true);
            _buffer.AddDate(new DateTime(2026, 12, 14, 10, 30, 0));
            _buffer.AddByte(200);
            _buffer.AddColor(Color.FromArgb(255, 10, 20, 30));
            _buffer.AddData(new byte[] { 1, 2, 3 });
            return _buffer;
        }

        [Fact]
        public void EachTypeReadsBackAsWritten()
        {
            CBuffer _buffer = Filled();
            // Reading would start where the last Add left off; ResetPos moves it back to the first
            // value.
            _buffer.ResetPos();
            Assert.Equal("Strip", _buffer.NextTag());
            Assert.Equal("Sample ä", _buffer.NextString());
            Assert.Equal(-1234, _buffer.NextInteger());
            Assert.Equal(3.5, _buffer.NextDouble());
            Assert.True(_buffer.NextBoolean());
            Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 0), _buffer.NextDate());
            Assert.Equal(200, _buffer.NextByte());
            // Compared by ToArgb so only the four channel values count, not how the Color value
            // was built.
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), _buffer.NextColor().ToArgb());
            Assert.Equal(new byte[] { 1, 2, 3 }, _buffer.NextData());
        }

        [Fact]
        public void GetStringStartsALineAtEachTag()
        {
            CBuffer _buffer = new CBuffer();
            _buffer.AddTag("A");
            _buffer.AddInteger(1);
            _buffer.AddString("x");
            _buffer.AddTag("B");
            _buffer.AddData(new byte[] { 9 });
            // Each tag opens a line as "name : " and every value ends with ";"; the first tag gets
            // no leading newline, and data blocks show as #DATA# instead of their bytes.
            Assert.Equal("A : 1;x;\nB : #DATA#;", _buffer.GetString());
        }

        [Fact]
        public void GetStringOfABufferWithNoValuesIsEmpty()
        {
            CBuffer _buffer = new CBuffer();
            _buffer.AddInteger(42);
            _buffer.Clear();
            // Both a cleared buffer and one never written must render as an empty string.
            Assert.Equal(string.Empty, _buffer.GetString());
            Assert.Equal(string.Empty, new CBuffer().GetString());
        }

        [Fact]
        public void CopiesCompareEqualUntilOneChanges()
        {
            CBuffer _source = Filled();
            CBuffer _to = new CBuffer();
            CBuffer _from = new CBuffer();
            _source.CopyTo(_to);
            _from.CopyFrom(_source);
            Assert.True(_source.BinaryEqual(ref _to));
            Assert.True(_source.BinaryEqual(ref _from));
            Assert.Equal(_source.ByteArray, _to.ByteArray);
            _to.ResetPos();
            Assert.Equal("Strip", _to.NextTag());

            _from.AddInteger(1);
            Assert.False(_source.BinaryEqual(ref _from));
            byte[] _bytes = _source.ByteArray;
            // Flipping every bit of the last byte gives a buffer of the same length that differs
            // in one byte only, which BinaryEqual must catch.
            _bytes[_bytes.Length - 1] ^= 0xFF;
            CBuffer _changed = new CBuffer();
            _changed.ByteArray = _bytes;
            Assert.False(_source.BinaryEqual(ref _changed));
        }

        [Fact]
        public void AddAppendsAfterALoadACopyOrARead()
        {
            CBuffer _written = new CBuffer();
            _written.AddInteger(5);
            CBuffer _loaded = new CBuffer();
            _loaded.ByteArray = _written.ByteArray;
            CBuffer _copied = new CBuffer();
            _copied.CopyFrom(_written);
            foreach (CBuffer _buffer in new[] { _loaded, _copied })
            {
                _buffer.AddInteger(6);
                _buffer.ResetPos();
                Assert.Equal(5, _buffer.NextInteger());
                Assert.Equal(6, _buffer.NextInteger());
            }

            CBuffer _read = new CBuffer();
            _read.AddInteger(1);
            _read.AddInteger(2);
            // The read after this takes 1, so the later AddInteger(3) must still land after 2, not
            // at the read position.
            _read.ResetPos();
            Assert.Equal(1, _read.NextInteger());
            _read.AddInteger(3);
            _read.ResetPos();
            Assert.Equal(1, _read.NextInteger());
            Assert.Equal(2, _read.NextInteger());
            Assert.Equal(3, _read.NextInteger());
        }

        [Fact]
        public void HeaderlessDataIsReadWithoutTypeMarkers()
        {
            CBuffer _buffer = new CBuffer();
            // Twelve raw bytes, an int then a double, set with no type markers; reading starts at
            // offset 0 without a ResetPos.
            byte[] _data = new byte[12];
            BitConverter.GetBytes(42).CopyTo(_data, 0);
            BitConverter.GetBytes(2.25).CopyTo(_data, 4);
            _buffer.ByteArray = _data;
            Assert.Equal(42, _buffer.NextInteger());
            Assert.Equal(2.25, _buffer.NextDouble());
            // Once the data is used up, NextClassId yields an empty string instead of throwing.
            Assert.Equal(string.Empty, _buffer.NextClassId());
        }

        [Fact]
        public void WrongTypeThrows()
        {
            CBuffer _buffer = new CBuffer();
            _buffer.AddString("x");
            _buffer.AddString("y");
            // Three strings for three reads, so each read meets string data whether or not a
            // failed read moves on.
            _buffer.AddString("z");
            _buffer.ResetPos();
            Assert.StartsWith("ErrBufferNoInteger", Assert.Throws<Exception>(() => _buffer.NextInteger()).Message);
            Assert.StartsWith("ErrBufferNoByte", Assert.Throws<Exception>(() => _buffer.NextByte()).Message);
            Assert.StartsWith("ErrBufferNoColor", Assert.Throws<Exception>(() => _buffer.NextColor()).Message);
        }

        [Fact]
        public void SizePastTheDataThrows()
        {
            CBuffer _buffer = new CBuffer();
            _buffer.AddString("abc");
            byte[] _bytes = _buffer.ByteArray;
            // Four bytes from offset 7 become 1000, far more than the buffer holds, so NextString
            // must refuse with a message starting ErrBufferInvSize.
            BitConverter.GetBytes(1000).CopyTo(_bytes, 7);
            _buffer.ByteArray = _bytes;
            Assert.StartsWith("ErrBufferInvSize", Assert.Throws<Exception>(() => _buffer.NextString()).Message);
        }
    }
}
