/*
 * Converts a code string one character at a time through two resource tables. Each character's
 * number comes from AlphabetResource and is shifted by a key derived from code3. The shifted
 * number is then looked up in NumberRuleAlphabet. EncryptCode adds the shift and DecryptCode
 * subtracts it, and each wraps the result once by 36.
 */
using Digital.Infrastructure.Resource;
using System.Text;

namespace Digital.Infrastructure.Common
{
    public static class HelperInfrastructure
    {
        /// <summary>
        /// Sums the table numbers of code3's characters, integer-divides the sum by 4 and subtracts
        /// that from 36; a sum of 10 gives 10/4 = 2 and a result of 34.
        /// </summary>
        public static int HashRuleData(string code3)
        {
            int hashAll = 0;
            foreach (char item in code3)
            {
                hashAll = int.Parse(AlphabetResource.ResourceManager.GetString(item.ToString())) + hashAll;
            }
            int hash = hashAll / 4;
            return 36 - hash;
        }

        public static string EncryptCode(string code, string code3)
        {
            int hash = HashRuleData(code3);
            string newCode = "";
            foreach (char item in code)
            {
                int valueNumber = int.Parse(AlphabetResource.ResourceManager.GetString(item.ToString())) + hash;
                // Wraps once, so 35 plus a shift of 3 gives 38, which becomes 2.
                if (valueNumber > 36)
                {
                    valueNumber = valueNumber - 36;
                }
                string newAlphabet = NumberRuleAlphabet.ResourceManager.GetString(valueNumber.ToString());
                newCode += newAlphabet;
            }
            return newCode;
        }

        public static string DecryptCode(string code, string code3)
        {
            int hash = HashRuleData(code3);
            string newCode = "";
            foreach (char item in code)
            {
                int valueNumber = int.Parse(AlphabetResource.ResourceManager.GetString(item.ToString())) - hash;
                // Mirrors the encrypt wrap, so 2 minus a shift of 3 gives -1, which becomes 35.
                if (valueNumber <= 0)
                {
                    valueNumber = valueNumber + 36;
                }
                string newAlphabet = NumberRuleAlphabet.ResourceManager.GetString(valueNumber.ToString());
                newCode += newAlphabet;
            }
            return newCode;
        }


    }
}
