/*
 * Walks a fetched question set (templates, then trees, then questions) and asks the user each
 * question through a modal dialog chosen by its answerType, building a matching set of repair
 * templates that hold the answers. Run drives the outer loops over templates and trees and hands
 * each question to forQuestion2. forQuestion2 shows the dialog, maps the picked answer text back
 * to its answerId and recurses into that answer's follow-up questions, so a question's follow-ups
 * are asked before its next sibling. A null from forQuestion2 means the question is left out of
 * the result, and any exception ends the whole run with its message and a null list.
 */
using TALTARIA.IServices.DTO.GSXRestAPI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA.Dialogs.AppleIssue
{
    public class AppleIssueRun
    {
        /// <summary>
        /// Replaced at the start of each Run; holds the templates built by the current run and is
        /// the list returned on success.
        /// </summary>
        List<GSXRestAPI_RepairTemplate> list = new List<GSXRestAPI_RepairTemplate>();
        /// <summary>
        /// Reassigned for every source tree inside Run, so it only ever refers to the tree
        /// currently being filled; forQuestion2 does not touch it.
        /// </summary>
        GSXRestAPI_RepairTree tree = new GSXRestAPI_RepairTree();
        /// <summary>
        /// Returns a pair: an empty string with the built list on success, or an error message with
        /// a null list when the input is null or any dialog or nested question throws.
        /// </summary>
        public Tuple<string, List<GSXRestAPI_RepairTemplate>> Run(GSXRestAPI_FetchQuestionsResponseInfo appleyEntity)
        {
            try
            {
                if (appleyEntity == null)
                {
                    return new Tuple<string, List<GSXRestAPI_RepairTemplate>>("问题数据不能为空", null);
                }
                list = new List<GSXRestAPI_RepairTemplate>();
                // Each source template yields one output template with the same templateId, and
                // each of its trees one output tree with the same treeId, so the output keeps the
                // input's shape except for dropped questions.
                foreach (var item in appleyEntity.questionDetails)
                {
                    var t = new GSXRestAPI_RepairTemplate();
                    t.templateId = item.templateId;
                    t.trees = new List<GSXRestAPI_RepairTree>();
                    foreach (var treeItem in item.trees)
                    {
                        tree = new GSXRestAPI_RepairTree()
                        {
                            treeId = treeItem.treeId
                        };
                        tree.questions = new List<GSXRestAPI_RepairQuestionReq>();
                        foreach (var question in treeItem.questions)
                        {
                            // Questions for which forQuestion2 returns null (dialog not confirmed,
                            // no answers list, display-only or unknown type) are not added, so a
                            // tree can end up with an empty questions list.
                            var questionReq = forQuestion2(question);
                            if (questionReq != null)
                            {
                                tree.questions.Add(questionReq);
                            }

                        }
                        t.trees.Add(tree);
                    }
                    list.Add(t);
                }
                // Shown only after every question has been asked; Run blocks on this box until it
                // is closed and only then returns the list.
                MessageBox.Show("完成");
                return new Tuple<string, List<GSXRestAPI_RepairTemplate>>("", list);
            }
            catch (Exception ex)
            {
                return new Tuple<string, List<GSXRestAPI_RepairTemplate>>(ex.Message, null);
            }
        }
        /// <summary>
        /// Asks one question and returns a request with its questionId and chosen answers, or null
        /// to drop it. Every dialog branch except INT returns null when the dialog is not closed
        /// with OK. Nested calls for follow-ups go through the same switch, so follow-ups can nest
        /// to any depth.
        /// </summary>
        GSXRestAPI_RepairQuestionReq forQuestion2(GSXRestAPI_PartnerResponseQuestion question)
        {
            GSXRestAPI_RepairQuestionReq tquestion = null;
            try
            {
                switch (question.answerType)
                {
                    case "INT":
                        //输入
                        {
                            var qpanel1 = new INT_Form() { strTitile = question.questionPhrase };

                            tquestion = new GSXRestAPI_RepairQuestionReq();
                            tquestion.questionId = question.questionId;
                            tquestion.answers = new List<GSXRestAPI_Answer>();
                            // INT is the one type kept when the dialog is not confirmed: the
                            // request is returned with its questionId and an empty answers list
                            // rather than null.
                            if (qpanel1.ShowDialog() ==  DialogResult.OK)
                            {
                                tquestion.answers.Add(qpanel1.result);
                                return tquestion;
                            }
                            else
                            {
                                return tquestion;
                            }
                        }
                    // Free-form answer: the typed value comes back as FFB_Form.result. There is no
                    // selection to match against, so follow-ups under every listed answer are
                    // asked and all are attached to that one result.
                    case "FFB":
                        {
                            tquestion = new GSXRestAPI_RepairQuestionReq();
                            tquestion.questionId = question.questionId;
                            tquestion.answers = new List<GSXRestAPI_Answer>();
                            FFB_Form Qpanel_ffb = new FFB_Form { strTitile = question.questionPhrase };
                            if (Qpanel_ffb.ShowDialog() != DialogResult.OK)
                            {
                                return null;
                            }
                            if (question.answers != null)
                            {
                                foreach (var item in question.answers)
                                {
                                    if (item.questions != null)
                                    {
                                        // The list is reused across answers so follow-ups from
                                        // several answers accumulate; for example, two answers
                                        // with two and one follow-ups give up to three nested
                                        // requests on the single result.
                                        Qpanel_ffb.result.questions = Qpanel_ffb.result.questions ?? new List<GSXRestAPI_RepairQuestionReq>();
                                        foreach (var ques in item.questions)
                                        {
                                            var apple_ques = forQuestion2(ques);
                                            if (apple_ques != null)
                                            {
                                                Qpanel_ffb.result.questions.Add(apple_ques);
                                            }
                                        }
                                        // When no follow-up produced a request, the list is set
                                        // back to null rather than left empty; a later answer with
                                        // follow-ups then starts a new list through the ?? above.
                                        if (Qpanel_ffb.result.questions.Count < 1)
                                        {
                                            Qpanel_ffb.result.questions = null;
                                        }
                                    }
                                }
                            }
                            tquestion.answers.Add(Qpanel_ffb.result);
                            return tquestion;
                        }
                    // Single choice among the listed answer phrases; the phrase the user picks is
                    // the only link back to the source answer and its answerId.
                    case "RAD":
                        {
                            tquestion = new GSXRestAPI_RepairQuestionReq();
                            tquestion.questionId = question.questionId;
                            tquestion.answers = new List<GSXRestAPI_Answer>();
                            List<string> answers = new List<string>();
                            foreach (var item in question.answers)
                            {
                                answers.Add(item.answerPhrase);
                            }
                            var qpanel_rad = new RAD_Form() { strTitile = question.questionPhrase, answers = answers };
                            if (qpanel_rad.ShowDialog() != DialogResult.OK)
                            {
                                return null;
                            }
                            if (question.answers != null)
                            {

                                // Matches by phrase and takes the first hit, so duplicate phrases
                                // resolve to the earlier answer; with no match, the answer is
                                // still added but carries no answerId and no follow-ups.
                                var query = question.answers.Where(p => p.answerPhrase == qpanel_rad.result.answerPhrase).FirstOrDefault();
                                if (query != null)
                                {
                                    qpanel_rad.result.answerId = query.answerId;
                                }
                                // Only the chosen answer's follow-ups are asked. Example: answers
                                // A with two follow-ups and B with none; picking A asks both
                                // follow-ups in order, picking B asks none and leaves questions
                                // unset.
                                if (query != null && query.questions != null)
                                {

                                    qpanel_rad.result.questions = new List<GSXRestAPI_RepairQuestionReq>();
                                    foreach (var ques in query.questions)
                                    {
                                        var apple_ques = forQuestion2(ques);
                                        if (apple_ques != null)
                                        {
                                            qpanel_rad.result.questions.Add(apple_ques);
                                        }
                                    }
                                    if (qpanel_rad.result.questions.Count < 1)
                                    {
                                        qpanel_rad.result.questions = null;
                                    }
                                }
                            }
                            tquestion.answers.Add(qpanel_rad.result);
                            return tquestion;
                        }
                    // Same matching and follow-up handling as RAD, but shown through DPD_Form in
                    // single-check mode; a question with no answers list is dropped before any
                    // dialog appears.
                    case "DPD":
                        {

                            tquestion = new GSXRestAPI_RepairQuestionReq();
                            tquestion.questionId = question.questionId;
                            tquestion.answers = new List<GSXRestAPI_Answer>();
                            if (question.answers == null)
                            {
                                return null;
                            }
                            DPD_Form qpanel_dpd = new DPD_Form() { strTitile = question.questionPhrase };
                            qpanel_dpd.CheckList = question.answers.Select(p => p.answerPhrase).ToList();
                            qpanel_dpd.beSingleCheck = true;
                            if (qpanel_dpd.ShowDialog() != DialogResult.OK)
                            {
                                return null;
                            }
                            if (question.answers != null)
                            {
                                var query = question.answers.Where(p => p.answerPhrase == qpanel_dpd.result.answerPhrase).FirstOrDefault();
                                if (query != null)
                                {
                                    qpanel_dpd.result.answerId = query.answerId;
                                }
                                if (query != null && query.questions != null)
                                {
                                    qpanel_dpd.result.questions = new List<GSXRestAPI_RepairQuestionReq>();
                                    foreach (var ques in query.questions)
                                    {
                                        var apple_ques = forQuestion2(ques);
                                        if (apple_ques != null)
                                        {
                                            qpanel_dpd.result.questions.Add(apple_ques);
                                        }
                                    }
                                    if (qpanel_dpd.result.questions.Count < 1)
                                    {
                                        qpanel_dpd.result.questions = null;
                                    }
                                }
                            }
                            tquestion.answers.Add(qpanel_dpd.result);
                            return tquestion;
                        }
                    // Multi-select through DPD_Form with beSingleCheck false. Each checked phrase
                    // arrives as its own answer in results, and each one is matched to its
                    // answerId, given its own follow-ups and added in the order the user checked
                    // them.
                    case "CHK":
                        {
                            tquestion = new GSXRestAPI_RepairQuestionReq();
                            tquestion.questionId = question.questionId;
                            tquestion.answers = new List<GSXRestAPI_Answer>();
                            if (question.answers == null)
                            {
                                return null;
                            }
                            DPD_Form qpanel_dpd = new DPD_Form() { strTitile = question.questionPhrase };
                            qpanel_dpd.CheckList = question.answers.Select(p => p.answerPhrase).ToList();
                            qpanel_dpd.beSingleCheck = false;
                            if (qpanel_dpd.ShowDialog() != DialogResult.OK)
                            {
                                return null;
                            }
                            if (question.answers != null)
                            {
                                // After OK, DPD_Form has already refused to close with nothing
                                // checked, so results normally holds at least one answer here.
                                if (qpanel_dpd.results.Count > 0)
                                {
                                    foreach (var _Answer in qpanel_dpd.results)
                                    {
                                        var query = question.answers.Where(p => p.answerPhrase == _Answer.answerPhrase).FirstOrDefault();
                                        if (query != null)
                                        {
                                            _Answer.answerId = query.answerId;
                                        }
                                        if (query != null && query.questions != null)
                                        {
                                            _Answer.questions = new List<GSXRestAPI_RepairQuestionReq>();
                                            foreach (var ques in query.questions)
                                            {
                                                var apple_ques = forQuestion2(ques);
                                                if (apple_ques != null)
                                                {
                                                    _Answer.questions.Add(apple_ques);
                                                }
                                            }
                                            if (_Answer.questions.Count < 1)
                                            {
                                                _Answer.questions = null;
                                            }
                                        }
                                        tquestion.answers.Add(_Answer);
                                    }

                                }
                            }
                            return tquestion;
                        }
                    // Nothing is asked: the question is serialized to JSON, shown in a message box
                    // and then dropped from its tree.
                    case "BBT":
                        {
                            var json = JsonConvert.SerializeObject(question);
                            MessageBox.Show(json);
                            return null;
                        }
                    // Handled the same way as FFB: one free-form answer, plus follow-ups gathered
                    // from every listed answer onto that result.
                    case "BBX":
                        {
                            tquestion = new GSXRestAPI_RepairQuestionReq();
                            tquestion.questionId = question.questionId;
                            tquestion.answers = new List<GSXRestAPI_Answer>();
                            FFB_Form Qpanel_ffb = new FFB_Form { strTitile = question.questionPhrase };
                            if (Qpanel_ffb.ShowDialog() != DialogResult.OK)
                            {
                                return null;
                            }
                            if (question.answers != null)
                            {
                                foreach (var item in question.answers)
                                {
                                    if (item.questions != null)
                                    {
                                        Qpanel_ffb.result.questions = Qpanel_ffb.result.questions ?? new List<GSXRestAPI_RepairQuestionReq>();
                                        foreach (var ques in item.questions)
                                        {
                                            var apple_ques = forQuestion2(ques);
                                            if (apple_ques != null)
                                            {
                                                Qpanel_ffb.result.questions.Add(apple_ques);
                                            }
                                        }
                                        if (Qpanel_ffb.result.questions.Count < 1)
                                        {
                                            Qpanel_ffb.result.questions = null;
                                        }
                                    }
                                }
                            }
                            tquestion.answers.Add(Qpanel_ffb.result);
                            return tquestion;
                        }
                    // Any other answerType falls through to the null return below, so that
                    // question is dropped from its tree.
                    default:
                        break;
                }
                return null;
            }
            catch (Exception)
            {
                // An exception during a dialog or a nested follow-up is passed on to Run, which
                // returns a null list with the message.
                throw;
            }
        }
    }
}
