/*
 * Serializes values into a growable byte array and reads them back in the same order. Each Add*
 * call appends a one-byte type tag, a four-byte length for variable-size values, then the payload;
 * each Next* call checks the tag at the position and decodes the matching payload. The first six
 * bytes are a header of five fixed marker bytes and a version byte, which Clear writes and
 * ResetPos or the ByteArray setter recognise. Reads and writes share one position and every Add*
 * call moves it to the end, so call ResetPos before reading back what was written.
 */
using System;
using System.Text;
using System.Drawing;

namespace clLFS
{

public class CBuffer
{

/// <summary>
/// Type tags stored as the first byte of each value; GetString and the Next* checks dispatch on
/// them, so a stored value stays readable only while its tag is unchanged.
/// </summary>
const byte TpINT = 5;
const byte TpDBL = 4;
const byte TpSTR = 3;
const byte TpBOOL = 6;
const byte TpDATE = 7;
const byte TpID = 1;
const byte TpDATA = 2;
const byte TpBYTE = 8;
const byte TpCOL = 9;

/// <summary>
/// Backing array; its capacity _BuffSize is a multiple of 2048 except after Trim.
/// </summary>
byte[] _Buffer;
int _BuffSize;
/// <summary>
/// Bytes written so far, header included.
/// </summary>
int _CurrSize;
int _CurrPos;
/// <summary>
/// False when the loaded bytes carry no header; reads then expect untagged values.
/// </summary>
bool _DoTypeCheck;

	public CBuffer()
	{
		_Buffer = new byte[1];
		this.Clear();
	}
	
	public void AddBoolean(bool pBoolean)
	{
		// The tag is converted as a short but only its first byte is stored, which holds the tag
		// value on a little-endian machine.
		this.Write(BitConverter.GetBytes((short)TpBOOL), 1);
		this.Write(BitConverter.GetBytes(pBoolean), 1);
	}
	
	public void AddByte(byte pByte)
	{
		this.Write(BitConverter.GetBytes((short)TpBYTE), 1);
		// The byte is likewise widened and only the first byte is stored, so the payload is one
		// byte, as NextByte reads it.
		this.Write(BitConverter.GetBytes((short)pByte), 1);
	}
	
	public void AddTag(string pTag)
	{
        if (pTag == null)
        {
            pTag = "";
        }
        // ASCII byte count equals the character count; a null tag is stored as length 0 with no
        // payload.
        int size = Encoding.ASCII.GetByteCount(pTag);
		this.Write(BitConverter.GetBytes((short)TpID), 1);
		this.Write(BitConverter.GetBytes(size), 4);
		if (size != 0)
		{
            this.Write(Encoding.ASCII.GetBytes(pTag), size);
		}
	}
	
	public void AddColor(Color pColor)
	{
		// The colour travels as its 32-bit ARGB value, so a named colour comes back as a plain
		// ARGB colour.
		int col = pColor.ToArgb();
		this.Write(BitConverter.GetBytes((short)TpCOL), 1);
		this.Write(BitConverter.GetBytes(col), 4);
	}
	
	public void AddData(byte[] pData)
	{
        int size = pData.Length;
		this.Write(BitConverter.GetBytes((short)TpDATA), 1);
		this.Write(BitConverter.GetBytes(size), 4);
        this.Write(pData, size);
	}
	
	public void AddDate(DateTime pDate)
	{
		this.Write(BitConverter.GetBytes((short)TpDATE), 1);
		// ToBinary keeps the DateTime Kind along with the ticks, and NextDate restores both.
		this.Write(BitConverter.GetBytes(pDate.ToBinary()), 8);
	}

    public void AddDouble(double pDouble)
    {
        this.Write(BitConverter.GetBytes((short)TpDBL), 1);
        this.Write(BitConverter.GetBytes(pDouble), 8);
    }
	
	public void AddInteger(int pInteger)
	{
        this.Write(BitConverter.GetBytes((short)TpINT), 1);
		this.Write(BitConverter.GetBytes(pInteger), 4);
	}
	
	public void AddString(string pString)
	{
        if (pString == null)
        {
            pString = "";
        }
        // Encoding.Unicode uses two bytes per UTF-16 code unit, so "ab" stores length 4 and then 4
        // bytes.
        int size = Encoding.Unicode.GetByteCount(pString);
        this.Write(BitConverter.GetBytes((short)TpSTR), 1);
		this.Write(BitConverter.GetBytes(size), 4);
		if (size != 0)
		{
            this.Write(Encoding.Unicode.GetBytes(pString), size);
		}
	}

    public bool BinaryEqual(ref CBuffer pBuffer)
	{
        // Header bytes take part in the comparison, so equal values under different versions count
        // as different.
        if (this._CurrSize != pBuffer.Size())
        {
            return false;
        }
        byte[] bytes = pBuffer.ByteArray;
		for (int i = 0; i < this._CurrSize; i++)
		{
			if (bytes[i] != this._Buffer[i])
            {
                return false;
            }
		}
        return true;
	}
	
	public void Clear()
	{
		// Afterwards Size is 6 and type checks are on; older bytes beyond the header stay in the
		// array but lie outside the written size.
		Array.Resize(ref _Buffer, 2048);
		this._BuffSize = 2048;
		this._CurrSize = 0;
		this._CurrPos = 0;
        this.SetBuffVer(1);
        this._DoTypeCheck = true;
	}

    public void CopyFrom(CBuffer pBuffer)
    {
        // The setter copies the bytes, detects the header and moves the position to the first
        // value, so the copy is ready to read.
        this.ByteArray = pBuffer.ByteArray;
        this._CurrSize = pBuffer.Size();
    }

    public void CopyTo(CBuffer pBuffer)
    {
        pBuffer.ByteArray = this.ByteArray;
        pBuffer._CurrSize = this._CurrSize;
    }

    private byte GetBuffVer()
	{
        byte ver = 0;
        this._CurrPos = 0;
        // Without the marker the version is 0 and reading starts at offset 0, treating the whole
        // array as data.
        if (this._Buffer[0] == 3 && this._Buffer[1] == 38 && this._Buffer[2] == 166 && this._Buffer[3] == 21 && this._Buffer[4] == 171)
        {
            ver = this._Buffer[5];
            this._CurrPos = 6;
        }
        return ver;
	}

    /// <summary>
    /// This walks every value from the start and moves the read position to the end, so it cannot
    /// be mixed with Next* reads that are in progress. A buffer holding no values gives "".
    /// </summary>
    public string GetString()
    {
        ResetPos();
        string result = "";
        while (_CurrPos < _CurrSize)
        {
            switch (this._Buffer[this._CurrPos])
            {
                case TpID:
                    // Tags open a new line as "id : " and other values end with ";", so tag "A"
                    // then integer 5 give "\nA : 5;", which becomes "A : 5;" once the leading
                    // newline is removed.
                    result += "\n" + NextClassId() + " : ";
                    break;
                case TpDATA:
                    result += "#DATA#;";
                    NextData();
                    break;
                case TpSTR:
                    result += NextString() + ";";
                    break;
                case TpDBL:
                    result += NextDouble() + ";";
                    break;
                case TpINT:
                    result += NextInteger() + ";";
                    break;
                case TpBOOL:
                    result += NextBoolean() + ";";
                    break;
                case TpDATE:
                    result += NextDate() + ";";
                    break;
                case TpBYTE:
                    result += NextByte() + ";";
                    break;
                case TpCOL:
                    result += NextColor() + ";";
                    break;
                default:
                    throw new Exception("ErrBufferInvType: Invalid data type detected in Buffer" + this._CurrPos);
            }
        }
        if (result.StartsWith("\n"))
        {
            result = result.Remove(0, 1);
        }
        return result;
    }

    private bool IsOfExpectedType(byte tp)
    {
        // Past the written size the check fails, so the caller throws.
        if (_CurrPos > _CurrSize)
        {
            return false;
        }
        if (!_DoTypeCheck)
        {
            // Untagged buffers consume no tag byte and accept any type.
            return true;
        }
        bool result = _Buffer[_CurrPos] == tp;
        // The tag byte is consumed even on a mismatch, so the position in the thrown message
        // points just after it.
        this._CurrPos++;
        return result;
    }
	
	public bool NextBoolean()
	{
        if (!IsOfExpectedType(TpBOOL))
        {
            throw new Exception("ErrBufferNoBool: Buffer data is not a bool" + this._CurrPos);
        }
        return BitConverter.ToBoolean(Read(1), 0);
	}
	
	public byte NextByte()
	{
        if (!IsOfExpectedType(TpBYTE))
        {
            throw new Exception("ErrBufferNoByte: Buffer data is not a byte" + this._CurrPos);
        }
        return Read(1)[0];
	}
	
	public string NextClassId()
	{
        string id = "";
        // With type checks off this returns "" and consumes nothing, whereas NextTag reads a
        // length and text in either mode.
        if (_DoTypeCheck)
        {
            if (!IsOfExpectedType(TpID))
            {
                throw new Exception("ErrBufferNoClass: Buffer data is not a class id" + this._CurrPos);
            }
            int size = NextSize();
            if (size != 0)
            {
                // Read hands back size plus one bytes; ASCII decodes the extra zero byte into a
                // trailing character that Substring cuts off.
                id = Encoding.ASCII.GetString(Read(size)).Substring(0, size);
            }
        }
        return id;
	}
	
	public Color NextColor()
	{
        if (!IsOfExpectedType(TpCOL))
        {
            throw new Exception("ErrBufferNoColor: Buffer data is not a color" + this._CurrPos);
        }
        int col = BitConverter.ToInt32(Read(4), 0);
        return Color.FromArgb(col);
    }

    public byte[] NextData()
    {
        var data = new byte[0];
        if (!IsOfExpectedType(TpDATA))
        {
            throw new Exception("ErrBufferNoData: Buffer data is not a binary" + this._CurrPos);
        }
        int size = NextSize();
        if (size != 0)
        {
            data = Read(size);
            // Read returns one byte more than asked for; the data is only the first size bytes.
            Array.Resize(ref data, size);
        }
        return data;
    }
	
	public DateTime NextDate()
	{
        if (!IsOfExpectedType(TpDATE))
        {
            throw new Exception("ErrBufferNoDate: Buffer data is not a date" + this._CurrPos);
        }
        return DateTime.FromBinary(BitConverter.ToInt64(Read(8), 0));
	}
	
	public double NextDouble()
	{
        if (!IsOfExpectedType(TpDBL))
        {
            throw new Exception("ErrBufferNoDouble: Buffer data is not a double" + this._CurrPos);
        }
        return BitConverter.ToDouble(Read(8), 0);
	}
	
	public int NextInteger()
	{
        if (!IsOfExpectedType(TpINT))
        {
            throw new Exception("ErrBufferNoInteger: Buffer data is not an integer" + this._CurrPos);
        }
        return BitConverter.ToInt32(Read(4), 0);
	}

    public string NextString()
    {
        string text = "";
        if (!IsOfExpectedType(TpSTR))
        {
            throw new Exception("ErrBufferNoString: Buffer data is not a string" + this._CurrPos);
        }
        int size = NextSize();
        if (size != 0)
        {
            // The extra byte from Read is an incomplete UTF-16 unit that decodes to one surplus
            // character; for "ab", 5 bytes give three characters and the next line leaves "ab".
            text = Encoding.Unicode.GetString(Read(size));
            text = text.Remove(text.Length - 1);
        }
        return text;
    }

    public string NextTag()
    {
        string text = "";
        if (!IsOfExpectedType(TpID))
        {
            throw new Exception("ErrBufferNoString: Buffer data is not a string" + this._CurrPos);
        }
        int size = NextSize();
        if (size != 0)
        {
            text = Encoding.ASCII.GetString(Read(size)).Substring(0, size);
        }
        return text;
    }

    private int NextSize()
    {
        int size = BitConverter.ToInt32(Read(4), 0);
        // The length is checked against the bytes still unread after it: with size 20 and position
        // 12, a length of 9 throws while 8 passes.
        if (size < 0 || size > _CurrSize - _CurrPos)
        {
            throw new Exception("ErrBufferInvSize: Invalid data size detected in Buffer" + this._CurrPos);
        }
        return size;
    }

    private byte[] Read(int pSize)
	{
        // One byte longer than requested, and the last byte stays zero; fixed-size readers ignore
        // it.
        var bytes = new byte[pSize + 1];
        // If too few bytes remain, the result stays all zero and the position does not move.
        if (_CurrSize >= _CurrPos + pSize)
        {
            for (int i = 0; i < pSize; i++)
            {
                bytes[i] = this._Buffer[_CurrPos + i];
            }
            this._CurrPos += pSize;
        }
        return bytes;
	}
	
	public void ResetPos()
	{
		// Leaves the position just after the header, or at 0 for untagged bytes.
		GetBuffVer();
	}
	
	private void SetBuffVer(byte Ver)
	{
        // Drops any written values, since the size returns to the six header bytes.
        this._BuffSize = 2048;
		Array.Resize(ref _Buffer, _BuffSize);
        this._Buffer[0] = 3;
        this._Buffer[1] = 38;
        this._Buffer[2] = 166;
        this._Buffer[3] = 21;
        this._Buffer[4] = 171;
        this._Buffer[5] = Ver;
		this._CurrPos = 6;
		this._CurrSize = 6;
	}
	
	public int Size()
	{
		return _CurrSize;
	}
	
	public void Trim()
	{
		// The next Write then finds the array full and regrows it to a multiple of 2048.
		Array.Resize(ref _Buffer, _CurrSize);
		this._BuffSize = _CurrSize;
	}
	
	private void UpdateBuffSize(int pCurrSize)
	{
		// Rounds up to whole 2048-byte blocks: 2048 stays 2048, 2049 becomes 4096, and 0 gives
		// 2048 because -1 / 2048 truncates to 0.
		this._BuffSize = (((pCurrSize - 1) / 2048) + 1) * 2048;
		Array.Resize(ref _Buffer, _BuffSize);
	}
	
	private void Write(byte[] pBytes, int pSize)
	{
        if (pSize > 0)
        {
            // The size is raised first so the capacity check covers the new bytes: appending 4
            // bytes at size 2046 gives 2050 and grows the array to 4096.
            this._CurrSize += pSize;
            if (this._BuffSize <= _CurrSize)
            {
                UpdateBuffSize(_CurrSize);
            }
            for (int i = 0; i < pSize; i++)
            {
                // Writes append behind the written data, wherever the read position stands.
                this._Buffer[_CurrSize - pSize + i] = pBytes[i];
            }
            this._CurrPos = _CurrSize;
        }
	}

    public byte[] ByteArray
    {
        get
        {
            // Returns a fresh copy of the written bytes, header included, so changing it leaves
            // this buffer untouched.
            byte[] bytes = new byte[_CurrSize];
            Buffer.BlockCopy(_Buffer, 0, bytes, 0, this._CurrSize);
            return bytes;
        }

        set
        {
            this._CurrSize = value.Length;
            // Capacity is set before copying; the version and the type-check mode then follow from
            // whether the first bytes carry the marker.
            UpdateBuffSize(_CurrSize);
            Buffer.BlockCopy(value, 0, _Buffer, 0, this._CurrSize);
            this._DoTypeCheck = GetBuffVer() > 0;
        }
    }
}
}
