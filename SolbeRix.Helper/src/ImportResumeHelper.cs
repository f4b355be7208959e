/*
 * Imports resume files on a background thread and reports progress through events. BeginImport
 * queues Import through the ImportHandler delegate, and Import does work only for ChooseType.File.
 * For that choice, BatchImportResume turns each file into text with FileOperator, analyses it,
 * converts it to a resume entity, counts the results and raises OnProcess. ImportCallback then
 * collects the result with EndInvoke and raises OnCompleted; both events run on the worker thread.
 * The constructor loads analysis templates from db\template\ under the application base directory
 * before any import.
 */
using System;
using System.Collections.Generic;
using SolbeRix.ImportFiles;

namespace SolbeRix.Helper
{
    public class ImportResumeHelper
    {
        SolbeRix.ImportFiles.FileImporter fileOperator;

        public bool IsCancel { get; set; }

        public bool IsFinshed { get; set; }

        /// <summary>
        /// Created on first use when nothing was assigned, after which one importer serves every
        /// file of every batch.
        /// </summary>
        public FileImporter FileOperator
        {
            get
            {
                if (fileOperator == null)
                {
                    fileOperator = new FileImporter();
                }

                return fileOperator;
            }
            set
            {
                fileOperator = value;
            }
        }

        /// <summary>
        /// Each read builds a new helper for AccountEntity.Empty, so BatchImportResume gets a fresh
        /// one for every file.
        /// </summary>
        public ResumeEntityHelper resumeHelper
        {
            get
            {
                return new ResumeEntityHelper(SolbeRix.Library.Entity.AccountEntity.Empty);
            }
        }


        public ImportResumeHelper()
        {
            SolbeRix.ResumeAnalyze.Extender.AnalysisIniter.Load(AppDomain.CurrentDomain.BaseDirectory + @"db\template\");
            IsFinshed = false;
        }

        public event EventHandler<ResumeEventEx> OnProcess;
        public event EventHandler<ResumeEventEx> OnCompleted;

        private ImportHandler importHandler;
        /// <summary>
        /// The delegate is cached and also passed as the async state, so ImportCallback can call
        /// EndInvoke on it, which the asynchronous delegate pattern requires. Each call starts
        /// another run. The method returns null at once, and the result arrives only through
        /// OnCompleted.
        /// </summary>
        public ResumeEventEx BeginImport(ChooseType type, string[] folderOrFileName, string jobName)
        {
            if (importHandler == null)
            {
                importHandler = Import;
            }

            IAsyncResult result = importHandler.BeginInvoke(type, folderOrFileName, jobName, new AsyncCallback(ImportCallback), importHandler);

            return null;
        }

        public delegate ResumeEventEx ImportHandler(ChooseType type, string[] folderOrFileName, string jobName);

        public ResumeEventEx Import(ChooseType type, string[] folderOrFileName, string jobName)
        {
            // If an exception escapes BatchImportResume, for example from an OnProcess handler, it
            // is logged and the batch's counts are replaced by an empty ResumeEventEx. The None
            // and Email choices do no work.
            switch (type)
            {
                case ChooseType.File:

                    try
                    {
                        return BatchImportResume(jobName, folderOrFileName);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                    }

                    return new ResumeEventEx();

                case ChooseType.None:
                case ChooseType.Email:
                default:
                    return new ResumeEventEx(); ;
            }
        }

        private void ImportCallback(IAsyncResult ar)
        {
            try
            {
                ImportHandler importHandler = ar.AsyncState as ImportHandler;

                if (importHandler != null)
                {
                    // EndInvoke yields Import's return value. An exception from it or from an
                    // OnCompleted handler is logged below.
                    ResumeEventEx returnResult = importHandler.EndInvoke(ar);

                    if (OnCompleted != null)
                    {
                        // IsFinshed becomes true only when OnCompleted has a subscriber.
                        IsFinshed = true;
                        OnCompleted(this, returnResult);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// IsCancel is checked before each file, and files already converted stay counted and
        /// returned. Total is assigned only once some file yields an entity. A file that cannot be
        /// read or analysed is logged and skipped, so the others are still imported and counted.
        /// </summary>
        private ResumeEventEx BatchImportResume(string jobName,params string[] fileNames)
        {
            ResumeEventEx returnValue = new ResumeEventEx();

            List<SolbeRix.Library.Entity.ResumeEntity> resumes = new List<SolbeRix.Library.Entity.ResumeEntity>();

            foreach (string fileName in fileNames)
            {
                if (IsCancel)
                {
                    break;
                }

                SolbeRix.Library.Entity.ResumeEntity resumeEntity = null;
                try
                {
                string txt = FileOperator.Import(fileName);

                SolbeRix.ResumeAnalyzes.BeResolvedBy b = new SolbeRix.ResumeAnalyzes.BeResolvedBy();

                b.Content = txt;
                b.Email = string.Empty;
                b.Title = fileName;

                SolbeRix.ResumeAnalyzes.Resume resume = SolbeRix.ResumeAnalyze.Extender.Analyser.GetResume(b, false);//同步

                resumeEntity = resumeHelper.ConvertResume(resume, fileName, txt, jobName);
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }

                if (resumeEntity != null)
                {
                    // The job name is overwritten with the caller's, so the default-name test
                    // depends only on jobName. With jobName "" every converted file counts toward
                    // DefaultJobNameNumber, while a null jobName matches none of the three CON
                    // values.
                    resumeEntity.JobName = jobName;
                    // ReceivedNumber and Read are incremented together, so they stay equal.
                    returnValue.ReceivedNumber++;
                    if (resumeEntity.JobName == CON.已删除简历
                        || resumeEntity.JobName == CON.空
                        || resumeEntity.JobName == CON.未分类简历)
                    {
                        returnValue.DefaultJobNameNumber++;
                    }

                    resumes.Add(resumeEntity);
                    // Subject ends up as the title of the last converted resume.
                    returnValue.Subject = resumeEntity.ResumeTilte;
                    returnValue.Read++;

                    returnValue.Total = fileNames.Length;
                }

                // Raised for every file visited, including failed ones, for which ResumeEntity is
                // null. Here Subject is the file name, not the resume title.
                if (OnProcess != null)
                {
                    ResumeEventEx processResult = new ResumeEventEx();
                    processResult.ResumeEntity = resumeEntity;

                    processResult.Subject = fileName;
                    processResult.Read = returnValue.Read;
                    processResult.ReceivedNumber = returnValue.ReceivedNumber;

                    processResult.Total = returnValue.Total;

                    OnProcess(this, processResult);
                }
            }

            returnValue.ChooseType = ChooseType.File;

            return returnValue;
        }
    }
}
