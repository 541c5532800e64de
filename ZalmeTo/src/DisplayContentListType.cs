/*
 * Maps each displayable image slot to a content type and works out which slots feed the red, green
 * and blue planes of a view. FromChannelContentSequence rebuilds the list from the working mode
 * and the channel sequence. It adds one entry per captured channel, then a combined entry for each
 * full triple of component contents found. GetRGBIndexForContent later searches that list through
 * SearchContent, so it only gives useful results after the list is filled. The count helpers use
 * the enum value threshold of 256 to split the list into entries counted as native and the rest.
 */
using System.Collections.Generic;

using ZendaLio;

namespace ZalmeTo
{
    /// <summary>
    /// A position in the list is the image index the lookups return, and entries are searched front
    /// to back, so the first match wins.
    /// </summary>
    public class DisplayContentListType:List<ImageContentType>
    {
        /// <summary>
        /// Returns true only when all three indices are found, and any unresolved out value is left
        /// at -1. Example: the list [Red_Raw, Green_Raw, Blue_Raw, CombinedRGBLight] with Content
        /// CombinedRGBLight gives R=0, G=1, B=2 and true.
        /// </summary>
        public bool GetRGBIndexForContent(ImageContentType Content, int ImageIndex, out int IndexR, out int IndexG, out int IndexB)
        {
            // Out parameters must be set on every path, so they start at -1, which is also the
            // not-found value of SearchContent.
            IndexR = IndexG = IndexB = -1;
            // An empty list yields false even for Native.
            if (this.Count == 0)
                return false;

            // Native entries need no lookup, so the caller's ImageIndex is used as given for all
            // three planes, with no range check.
            if (Content == ImageContentType.Native)
            {
                IndexR = IndexG = IndexB = ImageIndex;
                return true;
            }

            // Values below 256 are treated as single-plane contents, and the same index fills all
            // three planes so the image shows as gray.
            if(((int)Content)<256)
            {
                IndexR= IndexG= IndexB= SearchContent(Content);
            }
            else if (Content== ImageContentType.CombinedRGBLight)
            {
                // Each plane falls back in the order raw, plain, then Screen_EXL. For example,
                // with no Red_Raw but a Red at position 4, IndexR becomes 4.
                IndexR = SearchContent(ImageContentType.Red_Raw);
                if(IndexR==-1)
                    IndexR = SearchContent(ImageContentType.Red);
                if(IndexR==-1)
                    IndexR = SearchContent(ImageContentType.Red_Screen_EXL);

                IndexG = SearchContent(ImageContentType.Green_Raw);
                if (IndexG == -1)
                    IndexG = SearchContent(ImageContentType.Green);
                if(IndexG==-1)
                    IndexG = SearchContent(ImageContentType.Green_Screen_EXL);

                IndexB = SearchContent(ImageContentType.Blue_Raw);
                if (IndexB == -1)
                    IndexB = SearchContent(ImageContentType.Blue);
                if(IndexB==-1)
                    IndexB = SearchContent(ImageContentType.Blue_Screen_EXL);
            }
            else if (Content == ImageContentType.CombinedARGBTexture)
            {
                IndexR = SearchContent(ImageContentType.Red1_Texture);
                IndexG = SearchContent(ImageContentType.Green1_Texture);
                IndexB = SearchContent(ImageContentType.Blue1_Texture);
            }
            else if (Content == ImageContentType.CombinedRGBTexture)
            {
                IndexR = SearchContent(ImageContentType.Red_Texture);
                // Plain Green, not a texture green, is the middle plane, matching the triple
                // FromChannelContentSequence checks before adding CombinedRGBTexture.
                IndexG = SearchContent(ImageContentType.Green);
                IndexB = SearchContent(ImageContentType.Blue_Texture);
            }
            else if (Content == ImageContentType.CombinedRGBPhotometric)
            {
                IndexR = SearchContent(ImageContentType.Normal_X);
                IndexG = SearchContent(ImageContentType.Normal_Y);
                IndexB = SearchContent(ImageContentType.Normal_Z);
            }
            else if (Content == ImageContentType.CombinedSXSYSSQ)
            {
                IndexR = SearchContent(ImageContentType.Normal_X_Plus_Y);
                IndexG = SearchContent(ImageContentType.Normal_X_Square_Plus_Y_Square);
                IndexB = SearchContent(ImageContentType.Reflectance);
            }
            else if (Content== ImageContentType.Min)
            {
                // Resolves to the first entry holding the same content, so a missing entry leaves
                // all three indices at -1.
                int i = SearchContent(ImageContentType.Min);
                IndexR = IndexG = IndexB = i;
            }
            else if (Content == ImageContentType.Max)
            {
                int i = SearchContent(ImageContentType.Max);
                IndexR = IndexG = IndexB = i;
            }
            else if (Content == ImageContentType.Diff)
            {
                int i = SearchContent(ImageContentType.Diff);
                IndexR = IndexG = IndexB = i;
            }
            else if (Content == ImageContentType.Median)
            {
                int i = SearchContent(ImageContentType.Median);
                IndexR = IndexG = IndexB = i;
            }
            else if (Content == ImageContentType.Normalized)
            {
                int i = SearchContent(ImageContentType.Normalized);
                IndexR = IndexG = IndexB = i;
            }

            // Any content not matched by a branch above keeps its -1 values and so returns false.
            return IndexR >= 0 && IndexG >= 0 && IndexB >= 0;
        }

        /// <summary>
        /// Clears and rebuilds the list, reading ChannelContentSequence only through Ch and
        /// GetContentIndex.
        /// </summary>
        public void FromChannelContentSequence(WorkingModeStructType WorkingMode,int DataNumber,ChannelContentSequenceStructType ChannelContentSequence)
        {
            this.Clear();
            // In raw mode every channel is listed as Native and no combined entries are added, so
            // GetRGBIndexForContent later uses the caller's image index directly.
            if (WorkingMode.IsRaw!= 0)
            {
                for(int i = 0; i < DataNumber; i++)
                    this.Add(ImageContentType.Native);
                return;
            }
            // The first DataNumber entries keep channel order, so list position i matches channel
            // i.
            for (int i = 0; i < DataNumber; i++)
                this.Add(ChannelContentSequence.Ch(i));

            // Combined entries are appended after all channel entries, and only when the sequence
            // holds all three component contents. The order of these checks sets their order in
            // the list.
            if (ChannelContentSequence.GetContentIndex(ImageContentType.Red_Raw) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Green_Raw) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Blue_Raw) != -1)
            {
                this.Add(ImageContentType.CombinedRGBLight);
            }

            //check texture
            if (ChannelContentSequence.GetContentIndex(ImageContentType.Red1_Texture) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Green1_Texture) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Blue1_Texture) != -1)
            {
                this.Add(ImageContentType.CombinedARGBTexture);
            }

            if (ChannelContentSequence.GetContentIndex(ImageContentType.Red) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Green) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Blue) != -1)
            {
                this.Add(ImageContentType.CombinedRGBLight);
            }

            if (ChannelContentSequence.GetContentIndex(ImageContentType.Red_Texture) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Green) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Blue_Texture) != -1)
            {
                this.Add(ImageContentType.CombinedRGBTexture);
            }

            //Photometric 
            if (ChannelContentSequence.GetContentIndex(ImageContentType.Normal_X) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Normal_Y) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Normal_Z) != -1)
            {
                this.Add(ImageContentType.CombinedRGBPhotometric);
            }

            if (ChannelContentSequence.GetContentIndex(ImageContentType.Red_Screen_EXL) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Green_Screen_EXL) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Blue_Screen_EXL) != -1)
            {
                this.Add(ImageContentType.CombinedRGBLight);
            }

            //Photometric to SXSYSSQ
            if (ChannelContentSequence.GetContentIndex(ImageContentType.Normal_X_Plus_Y) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Normal_X_Square_Plus_Y_Square) != -1 && ChannelContentSequence.GetContentIndex(ImageContentType.Reflectance) != -1)
            {
                this.Add(ImageContentType.CombinedSXSYSSQ);
            }
        }

        /// <summary>
        /// A linear scan that returns the first position equal to Content, or -1 when it is absent
        /// or the list is empty.
        /// </summary>
        public int SearchContent(ImageContentType Content)
        {
            for(int i=0;i< this.Count;i++)
            {
                if (this[i] == Content)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Counts entries whose enum value is below 256, the same threshold GetRGBIndexForContent
        /// uses for single-plane contents.
        /// </summary>
        public int GetNativeImageCount()
        {
            int i = 0;
            for (int j = 0; j < this.Count; j++) {
                if (((int)(this[j])) < 256) {
                    i++;
                }
            }
            return i;
        }


        /// <summary>
        /// Everything not counted as native is counted as combined, so the two counts always add up
        /// to Count.
        /// </summary>
        public int GetCombinedImageCount()
        {
            return Count-GetNativeImageCount();
        }
    }
}
